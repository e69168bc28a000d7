// Stand-in for the CAD host API: the stage of a progress report.

namespace Autodesk.Revit.DB.Events
{
    public enum ProgressStage
    {
        Started = 0,
        RangeChanged = 1,
        PositionChanged = 2,
        CaretUpdate = 3,
        Finished = 4,
        Unchanged = 5
    }
}
