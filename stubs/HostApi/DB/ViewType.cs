// Stand-in for the CAD host API: the kind of a view.
namespace Autodesk.Revit.DB
{
    public enum ViewType
    {
        Undefined = 0,
        FloorPlan = 1,
        CeilingPlan = 2,
        Elevation = 3,
        ThreeD = 4,
        Schedule = 5,
        DrawingSheet = 6,
        Report = 8,
        DraftingView = 10,
        Legend = 11,
        EngineeringPlan = 115,
        AreaPlan = 116,
        Section = 117,
        Detail = 118,
        Walkthrough = 122,
        Rendering = 124
    }
}
