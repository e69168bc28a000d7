// Stand-in for the CAD host API: kinds of boolean operation between solids.
namespace Autodesk.Revit.DB
{
    public enum BooleanOperationsType
    {
        Union = 0,
        Difference = 1,
        Intersect = 2
    }
}
