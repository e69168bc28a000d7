// Stand-in for the CAD host API: how analysis arrowheads are sized.
namespace Autodesk.Revit.DB.Analysis
{
    public enum AnalysisDisplayStyleVectorArrowheadScale
    {
        VectorArrowheadScaleLarge = 1,
    }
}
