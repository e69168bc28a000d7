// Stand-in for the CAD host API: options of Solid.IntersectWithCurve.
namespace Autodesk.Revit.DB
{
    public class SolidCurveIntersectionOptions
    {
        public SolidCurveIntersectionMode ResultType { get; set; } = SolidCurveIntersectionMode.CurveSegmentsInside;
    }
}
