// Stand-in for the CAD host API: an element placed along a curve (beams, braces, walls).
namespace Autodesk.Revit.DB
{
    public class LocationCurve : Location
    {
        /// <summary>Host-only: the host places the element along this curve.</summary>
        public LocationCurve(Curve curve) { Curve = curve; }

        public Curve Curve { get; set; }
    }
}
