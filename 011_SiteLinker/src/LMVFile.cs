/*
 * Parses a translated LMV package folder into site data. Load opens the package, then reads units,
 * surfaces, the coordinate system and the size, in that order. It closes the package and deletes
 * the folder in a finally block, whether parsing succeeds or aborts. Subclasses decide how the
 * folder is produced and then call Load with it.
 */
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.DB;
using LMVTKInterop;

namespace SiteLinker
{
    public abstract class LMVFile : SiteFile
    {
        /// <summary>
        /// Replaced on each Load call.
        /// </summary>
        private LMVPackage package;

        public LMVFile(string fullPath) : base(fullPath)
        {
        }

        /// <summary>
        /// lmvPath is deleted recursively afterwards, so callers must not need its contents once
        /// this returns.
        /// </summary>
        protected void Load(string lmvPath)
        {
            package = new LMVPackage(lmvPath);
            try
            {
                if (!package.Open())
                {
                    // A package that cannot be opened is reported as having no valid surface.
                    ErrorHandlingUtils.GetInstance().ShowLinkError(ErrorType.NoValidSurface);
                    throw new AbortSiteLinkException("No valid surface in file.");
                }
                this.ParseUnits();
                this.ParseSurfaces();
                this.ParseCoordinateSystem();
                // Size is read last and dispatches to the subclass override, such as the Desktop
                // Connector property lookup for DWG files.
                this.GetSize();
            }
            finally
            {
                package.Close();
                Directory.Delete(lmvPath, true);
            }
        }

        private void ParseUnits()
        {
            string unit = package.GetUnit();
            // A blank unit leaves Units untouched and HasValidUnits unset.
            if (string.IsNullOrWhiteSpace(unit))
            {
                return;
            }

            switch (unit)
            {
                case "ft":
                    Units.DisplayUnit = DisplayUnit.IMPERIAL;
                    Units.LinearUnit = LinearUnit.Foot;
                    break;
                case "us-ft":
                    Units.DisplayUnit = DisplayUnit.IMPERIAL;
                    Units.LinearUnit = LinearUnit.USSurveyFoot;
                    break;
                case "in":
                    Units.DisplayUnit = DisplayUnit.IMPERIAL;
                    Units.LinearUnit = LinearUnit.Inch;
                    break;
                case "mi":
                    Units.DisplayUnit = DisplayUnit.IMPERIAL;
                    Units.LinearUnit = LinearUnit.Mile;
                    break;
                case "yard":
                    Units.DisplayUnit = DisplayUnit.IMPERIAL;
                    Units.LinearUnit = LinearUnit.Yard;
                    break;
                case "mm":
                    Units.DisplayUnit = DisplayUnit.METRIC;
                    Units.LinearUnit = LinearUnit.Millimeter;
                    break;
                case "cm":
                    Units.DisplayUnit = DisplayUnit.METRIC;
                    Units.LinearUnit = LinearUnit.Centimeter;
                    break;
                case "m":
                    Units.DisplayUnit = DisplayUnit.METRIC;
                    Units.LinearUnit = LinearUnit.Meter;
                    break;
                case "km":
                    Units.DisplayUnit = DisplayUnit.METRIC;
                    Units.LinearUnit = LinearUnit.Kilometer;
                    break;
                default:
                    // An unrecognised unit string also returns before HasValidUnits is set, so
                    // only the listed units mark the file as valid.
                    return;
            }
            HasValidUnits = true;
        }

        private void ParseSurfaces()
        {
            var surfaceinfos = package.GetSurfaceInfoList();
            if (surfaceinfos.Count == 0)
            {
                ErrorHandlingUtils.GetInstance().ShowLinkError(ErrorType.NoValidSurface);
                throw new AbortSiteLinkException("No valid surface in file.");
            }

            // Merges vertices that IsAlmostEqualTo treats as equal, so shared corners of triangles
            // get one point index.
            var xyzPoints = new Dictionary<XYZ, int>(new XYZComparer());
            var face = new SiteFace();
            foreach (string guid in surfaceinfos.Keys)
            {
                // The first item's name is used as the surface name for the whole group of items.
                var surfaceName = package.GetSurfaceName(surfaceinfos[guid][0]);
                var surface = new SiteSurface(surfaceName);
                // Clearing per surface restarts indices at 0, so each surface indexes only its own
                // points.
                xyzPoints.Clear();
                var positions = new List<List<double>>();
                foreach (uint itemId in surfaceinfos[guid])
                {
                    // Vertex lists from all items of the surface are concatenated into one
                    // triangle stream.
                    positions.AddRange(package.GetVertexList(itemId));
                }
                for (int i = 0; i < positions.Count; i++)
                {
                    XYZ point = new XYZ(positions[i][0], positions[i][1], positions[i][2]);
                    int index;
                    if (!xyzPoints.TryGetValue(point, out index))
                    {
                        // A new point's index is the dictionary size before insertion, so point k
                        // is the k-th distinct vertex.
                        index = xyzPoints.Count;
                        xyzPoints.Add(point, xyzPoints.Count);
                    }
                    face.Indices.Add(index);
                    // Every three consecutive positions form one triangle. For example, positions
                    // p0,p1,p2,p1,p2,p3 give indices 0,1,2 and 1,2,3, which are two faces over
                    // four points.
                    if (i % 3 == 2)
                    {
                        surface.Faces.Add(face);
                        face = new SiteFace();
                    }
                }
                // Points are copied in dictionary key order, and the face indices refer to
                // positions in that list.
                foreach (XYZ xyz in xyzPoints.Keys)
                {
                    surface.Points.Add(xyz);
                }
                // Surfaces with fewer than three points or no complete triangle are skipped.
                if (surface.Points.Count > 2 && surface.Faces.Count > 0)
                {
                    Surfaces.Add(surface);
                }
            }
            // This aborts when every surface was skipped, even though the package listed surfaces.
            if (Surfaces.Count == 0)
            {
                ErrorHandlingUtils.GetInstance().ShowLinkError(ErrorType.NoValidSurface);
                throw new AbortSiteLinkException("No valid surface in file.");
            }
        }

        private void ParseCoordinateSystem()
        {
            var geoRef = package.GetGeoReference();

            CoordinateSysName = geoRef.CoordinateSystem;
            // Only the system name comes from the package; the definition string is left empty.
            CoordinateSystem = "";

            if (string.IsNullOrWhiteSpace(CoordinateSysName))
            {
                HasValidCS = false;
            }
            else
            {
                HasValidCS = true;
            }

            // Without a transformation string there is no reference point, and the rest of the
            // reference data stays unset.
            if (string.IsNullOrWhiteSpace(geoRef.Transformation))
            {
                HasRefPoint = false;
                return;
            }

            HasRefPoint = true;
            this.GetTransformation(geoRef.Transformation);
        }

        /// <summary>
        /// Lets the vertex dictionary treat points within Revit's tolerance as equal. The hash is
        /// the sum of the three component hashes.
        /// </summary>
        private class XYZComparer : IEqualityComparer<XYZ>
        {
            public bool Equals(XYZ x, XYZ y)
            {
                return x.IsAlmostEqualTo(y);
            }

            public int GetHashCode(XYZ obj)
            {
                return obj.X.GetHashCode() + obj.Y.GetHashCode() + obj.Z.GetHashCode();
            }
        }
    }
}
