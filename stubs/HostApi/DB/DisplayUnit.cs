// Stand-in for the CAD host API: the unit system a document displays (Document.DisplayUnitSystem).
namespace Autodesk.Revit.DB
{
    public enum DisplayUnit
    {
        IMPERIAL = 0,
        METRIC = 1,
    }
}
