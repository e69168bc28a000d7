// Stand-in for the CAD host API: how far the energy analysis model is computed.
namespace Autodesk.Revit.DB.Analysis
{
    public enum EnergyAnalysisDetailModelTier
    {
        NotComputed = 0,
        Final = 3
    }
}
