// Stand-in for the CAD host API: result of comparing two geometric sets.
namespace Autodesk.Revit.DB
{
    public enum SetComparisonResult
    {
        LeftEmpty = 2,
        RightEmpty = 4,
        BothEmpty = 6,
        Disjoint = 8,
        Overlap = 16,
        Subset = 32,
        Superset = 64,
        Equal = 128
    }
}
