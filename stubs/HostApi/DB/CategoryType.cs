// Stand-in for the CAD host API: the kind of a category.
namespace Autodesk.Revit.DB
{
    public enum CategoryType
    {
        Invalid = 0,
        Model = 1,
        Annotation = 2,
        Internal = 4,
        AnalyticalModel = 5
    }
}
