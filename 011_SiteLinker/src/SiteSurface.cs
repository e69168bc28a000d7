using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace SiteLinker
{
    /// <summary>
    /// A triangulated surface read from a site file: its points and the faces that index them.
    /// </summary>
    public class SiteSurface
    {
        public string Name { get; set; }
        public List<XYZ> Points { get; private set; }
        public List<SiteFace> Faces { get; private set; }

        public SiteSurface(string name)
        {
            Name = name;
            Points = new List<XYZ>();
            Faces = new List<SiteFace>();
        }
    }
}
