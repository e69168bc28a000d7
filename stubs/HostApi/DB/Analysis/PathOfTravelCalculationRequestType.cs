// Stand-in for the CAD host API: what the host asks a path-of-travel calculation server to do.
namespace Autodesk.Revit.DB.Analysis
{
    public enum PathOfTravelCalculationRequestType
    {
        AllStartsToEnd = 0,
        AllPointsToEnd = 1,
        EachStartToAllEnds = 2,
        GetRevealObstaclesMode = 3,
        SetRevealObstaclesMode = 4,
        LockViewExports = 5,
        UnlockViewExports = 6,
        MatchStartPointsToFilledRooms = 7,
        MatchStartPointsForEndPoints = 8
    }
}
