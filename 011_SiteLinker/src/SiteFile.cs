/*
 * Holds what a loaded site file yields: surfaces, units, size, coordinate-system details and an
 * optional reference-point transformation. Subclasses implement Load and fill the protected
 * setters. RotationAngle and Scale start as NaN so GetTransformation can tell whether they were
 * supplied. CheckBoundingBox is used after loading to check that the combined extent of all
 * surfaces stays within a fixed limit.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Autodesk.Revit.DB;

namespace SiteLinker
{
    public abstract class SiteFile
    {
        /// <summary>
        /// Limit in Revit internal units; CheckBoundingBox compares each axis extent against twice
        /// this value.
        /// </summary>
        private const double IMPORT_TOO_FAR_AWAY = 52800.83333333;

        public string FullPath { get; protected set; }

        public List<SiteSurface> Surfaces { get; protected set; }
        public SiteUnits Units { get; protected set; }
        public double Size { get; protected set; }

        // bool true when there are points only surfaces
        public bool HasPointsOnlySurfaces { get; protected set; }

        public bool HasValidUnits { get; protected set; }
        public bool HasValidCS { get; protected set; }

        public string CoordinateSysName { get; protected set; }
        public string CoordinateSystem { get; protected set; }

        public bool HasRefPoint { get; protected set; }
        public bool HasValidRefPoint { get; protected set; }

        public XYZ LocalPoint { get; protected set; }
        public XYZ GridPoint { get; protected set; }
        public double RotationAngle { get; protected set; }
        public double Scale { get; protected set; }

        public SiteFile(string filename)
        {
            FullPath = filename;
            Surfaces = new List<SiteSurface>();
            Units = new SiteUnits();
            this.RotationAngle = double.NaN;
            this.Scale = double.NaN;
        }

        public abstract void Load();

        /// <summary>
        /// Default size is the file length in bytes read from disk; any failure becomes an abort.
        /// </summary>
        protected virtual void GetSize()
        {
            try
            {
                FileInfo fileInfoMap = new FileInfo(FullPath);
                Size = fileInfoMap.Length;
            }
            catch (Exception)
            {
                throw new AbortSiteLinkException("File to get file size.");
            }
        }

        /// <summary>
        /// Returns false when there are no surfaces. The first surface must have at least one
        /// point, because that point seeds the box.
        /// </summary>
        public bool CheckBoundingBox()
        {
            if (Surfaces.Count == 0)
            {
                return false;
            }
            Outline bbox = new Outline(Surfaces[0].Points[0], Surfaces[0].Points[0]);
            foreach (SiteSurface surface in Surfaces)
            {
                foreach (XYZ point in surface.Points)
                {
                    bbox.AddPoint(point);
                }
            }
            double rawX = Math.Abs(bbox.MaximumPoint.X - bbox.MinimumPoint.X);
            double rawY = Math.Abs(bbox.MaximumPoint.Y - bbox.MinimumPoint.Y);
            double rawZ = Math.Abs(bbox.MaximumPoint.Z - bbox.MinimumPoint.Z);

            // Extents are converted from file units before comparison, so the result depends on
            // the parsed units.
            var x = Units.ConvertToRevitInternalUnits(rawX);
            var y = Units.ConvertToRevitInternalUnits(rawY);
            var z = Units.ConvertToRevitInternalUnits(rawZ);

            // For example, a converted extent of 105601.67 on any axis exceeds 2 × 52800.83333333
            // = 105601.66666666 and fails the check.
            if (x > IMPORT_TOO_FAR_AWAY * 2 || y > IMPORT_TOO_FAR_AWAY * 2 || z > IMPORT_TOO_FAR_AWAY * 2)
            {
                return false;
            }
            return true;
        }

        protected void GetTransformation(string transformInfo)
        {
            // Expected form: "Transformation:LocalPoint=(1 2 3);GridPoint=(4 5
            // 6);RotationAngle=0.5;Scale=1". Splitting on ':' and ';' gives exactly five parts, so
            // any extra separator inside a value makes the string invalid.
            string[] infos = transformInfo.Split(new char[] { ':', ';' });
            if (infos.Length != 5 || infos[0] != "Transformation")
            {
                throw new AbortSiteLinkException("Invalid Transformation.");
            }

            // The four tags may come in any order. A repeated tag overwrites the earlier value and
            // leaves another tag unset, and any other tag aborts.
            for (int i = 1; i < infos.Length; i++)
            {
                string[] valueInfo = infos[i].Split(new char[] { '=' });
                string tag = valueInfo[0];
                switch (tag)
                {
                    case "LocalPoint":
                        XYZ localPoint = new XYZ();
                        // Surrounding parentheses are trimmed before the coordinates are parsed.
                        if (!XYZExtensions.TryParseSSV(valueInfo[1].Trim(new char[] { '(', ')' }), out localPoint))
                        {
                            throw new AbortSiteLinkException("Invalid local point.");
                        }
                        LocalPoint = localPoint;
                        break;
                    case "GridPoint":
                        XYZ gridPoint = new XYZ();
                        if (!XYZExtensions.TryParseSSV(valueInfo[1].Trim(new char[] { '(', ')' }), out gridPoint))
                        {
                            throw new AbortSiteLinkException("Invalid grid point.");
                        }
                        GridPoint = gridPoint;
                        break;
                    case "RotationAngle":
                        // Numbers use the invariant culture, so '.' is the decimal separator
                        // regardless of the user's locale; a malformed number throws
                        // FormatException rather than an abort.
                        RotationAngle = Double.Parse(valueInfo[1], CultureInfo.InvariantCulture);
                        break;
                    case "Scale":
                        Scale = Double.Parse(valueInfo[1], CultureInfo.InvariantCulture);
                        break;
                    default:
                        throw new AbortSiteLinkException("Unknown property.");
                }
            }
            // A reference point is valid only when all four values were supplied; any that are
            // missing stay null or NaN.
            if (LocalPoint != null && GridPoint != null &&
                !Double.IsNaN(RotationAngle) && !Double.IsNaN(Scale))
            {
                HasValidRefPoint = true;
            }
        }
    }
}
