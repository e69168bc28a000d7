// Stand-in for the CAD host API: detail levels of views and geometry extraction.
namespace Autodesk.Revit.DB
{
    public enum ViewDetailLevel
    {
        Undefined = 0,
        Fine = 3
    }
}
