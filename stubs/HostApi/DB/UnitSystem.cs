// Stand-in for the CAD host API: the unit system a set of units starts from.
namespace Autodesk.Revit.DB
{
    public enum UnitSystem
    {
        Imperial = 0,
        Metric = 1,
    }
}
