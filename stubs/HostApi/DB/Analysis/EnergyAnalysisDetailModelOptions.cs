// Stand-in for the CAD host API: the options an energy analysis model is created with.
namespace Autodesk.Revit.DB.Analysis
{
    public class EnergyAnalysisDetailModelOptions
    {
        public EnergyAnalysisDetailModelTier Tier { get; set; } = EnergyAnalysisDetailModelTier.NotComputed;
        public EnergyModelType EnergyModelType { get; set; } = EnergyModelType.SpatialElement;
    }
}
