// Stand-in for the CAD host API: result of comparing two geometric sets.
namespace Autodesk.Revit.DB
{
    public enum SetComparisonResult
    {
        Disjoint = 8,
        Overlap = 16,
        Subset = 32,
        Superset = 64,
        Equal = 128
    }
}
