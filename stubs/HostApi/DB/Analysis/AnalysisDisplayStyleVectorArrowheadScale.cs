// Stand-in for the CAD host API: how analysis arrowheads are sized.
namespace Autodesk.Revit.DB.Analysis
{
    public enum AnalysisDisplayStyleVectorArrowheadScale
    {
        NoScaling = 0,
        VectorArrowheadScaleLarge = 1,
        VectorArrowheadScaleSmall = 2
    }
}
