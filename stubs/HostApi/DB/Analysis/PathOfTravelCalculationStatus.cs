// Stand-in for the CAD host API: outcome of a path-of-travel calculation request.
namespace Autodesk.Revit.DB.Analysis
{
    public enum PathOfTravelCalculationStatus
    {
        Success = 0,
        Waypoint = 1,
        Calculated = 2,
        NoSolution = 3,
        TooCloseToTarget = 4,
        TooBig = 5,
        NonUniformCrop = 6,
        NonWaypointOutsideCrop = 7,
        NonWaypointInsideCrop = 8,
        RevitCancel = 9,
        Abort = 10,
        ClickThrough = 11,
        DisplayStyleNotSupported = 12
    }
}
