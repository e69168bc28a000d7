using Autodesk.Revit.DB;

namespace SiteLinker
{
    /// <summary>
    /// A surface point with its point number (the LandXML point id).
    /// </summary>
    public class SitePoint
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public uint Number { get; set; }

        public SitePoint(XYZ point)
        {
            X = point.X;
            Y = point.Y;
            Z = point.Z;
        }
    }
}
