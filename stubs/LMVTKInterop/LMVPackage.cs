// Stand-in for the viewer toolkit interop: reads an extracted viewer package. The real package is
// a binary viewer format; here the folder holds "package.xml":
//   <LMVPackage unit="m">
//     <GeoReference coordinateSystem="..." transformation="Transformation:..." />
//     <Surface guid="...">
//       <Item id="1" name="Ground"> <V>x y z</V> ... </Item>   (every 3 V close one triangle)
//     </Surface>
//   </LMVPackage>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace LMVTKInterop
{
    public class LMVPackage
    {
        public const string PackageFileName = "package.xml";

        private readonly string m_path;
        private XElement m_root;

        /// <param name="path">Folder of the extracted package.</param>
        public LMVPackage(string path)
        {
            m_path = path;
        }

        /// <summary>Reads the package; false when it is missing or not a package.</summary>
        public bool Open()
        {
            string file = Path.Combine(m_path, PackageFileName);
            if (!File.Exists(file))
                return false;
            try
            {
                XElement root = XDocument.Load(file).Root;
                if (root == null || root.Name.LocalName != "LMVPackage")
                    return false;
                m_root = root;
                return true;
            }
            catch (System.Xml.XmlException)
            {
                return false;
            }
        }

        /// <summary>Releases the package (nothing stays open on disk).</summary>
        public void Close()
        {
            m_root = null;
        }

        private XElement Root
        {
            get
            {
                if (m_root == null)
                    throw new InvalidOperationException("The package is not open.");
                return m_root;
            }
        }

        /// <summary>Length unit symbol of the package ("ft", "m", ...), empty when not given.</summary>
        public string GetUnit()
        {
            return (string)Root.Attribute("unit") ?? string.Empty;
        }

        /// <summary>Surface guid to the ids of the items (meshes) that make it up.</summary>
        public Dictionary<string, List<uint>> GetSurfaceInfoList()
        {
            Dictionary<string, List<uint>> result = new Dictionary<string, List<uint>>();
            foreach (XElement surface in Root.Elements("Surface"))
            {
                List<uint> ids = surface.Elements("Item").Select(i => (uint)i.Attribute("id")).ToList();
                if (ids.Count > 0)
                    result[(string)surface.Attribute("guid") ?? string.Empty] = ids;
            }
            return result;
        }

        private XElement FindItem(uint itemId)
        {
            XElement item = Root.Elements("Surface").Elements("Item").FirstOrDefault(i => (uint)i.Attribute("id") == itemId);
            if (item == null)
                throw new ArgumentException("No item " + itemId + " in the package.");
            return item;
        }

        public string GetSurfaceName(uint itemId)
        {
            return (string)FindItem(itemId).Attribute("name") ?? string.Empty;
        }

        /// <summary>The item's triangle vertices, three per triangle, each as [x, y, z].</summary>
        public List<List<double>> GetVertexList(uint itemId)
        {
            return FindItem(itemId).Elements("V")
                .Select(v => v.Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToList())
                .ToList();
        }

        public GeoReference GetGeoReference()
        {
            XElement geo = Root.Element("GeoReference");
            return new GeoReference
            {
                CoordinateSystem = geo == null ? string.Empty : (string)geo.Attribute("coordinateSystem") ?? string.Empty,
                Transformation = geo == null ? string.Empty : (string)geo.Attribute("transformation") ?? string.Empty,
            };
        }
    }
}
