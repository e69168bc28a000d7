// Stand-in for the CAD host API: which parts of a curve a solid-curve intersection returns.
namespace Autodesk.Revit.DB
{
    public enum SolidCurveIntersectionMode
    {
        CurveSegmentsInside = 0,
    }
}
