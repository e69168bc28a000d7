// Stand-in for the CAD host API: how far the energy analysis model is computed.
namespace Autodesk.Revit.DB.Analysis
{
    public enum EnergyAnalysisDetailModelTier
    {
        NotComputed = 0,
        FirstLevelBoundaries = 1,
        SecondLevelBoundaries = 2,
        Final = 3
    }
}
