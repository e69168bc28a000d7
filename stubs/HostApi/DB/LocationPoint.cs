// Stand-in for the CAD host API: an element placed at a point (columns, family instances).
namespace Autodesk.Revit.DB
{
    public class LocationPoint : Location
    {
        /// <summary>Host-only: the host places the element at this point.</summary>
        public LocationPoint(XYZ point) { Point = point; }

        public XYZ Point { get; set; }
        public double Rotation { get; set; }
    }
}
