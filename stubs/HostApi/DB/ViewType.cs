// Stand-in for the CAD host API: the kind of a view.
namespace Autodesk.Revit.DB
{
    public enum ViewType
    {
        Undefined = 0,
        FloorPlan = 1,
        Elevation = 3,
        Report = 8,
        Section = 117,
        Detail = 118,
        Rendering = 124
    }
}
