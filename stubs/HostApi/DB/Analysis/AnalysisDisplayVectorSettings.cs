// Stand-in for the CAD host API: how an analysis display style draws vectors.
namespace Autodesk.Revit.DB.Analysis
{
    public class AnalysisDisplayVectorSettings
    {
        public AnalysisDisplayStyleVectorOrientation VectorOrientation { get; set; }
        public AnalysisDisplayStyleVectorArrowheadScale ArrowheadScale { get; set; }
        public int ArrowLineWeight { get; set; } = 1;
        public AnalysisDisplayStyleVectorTextType VectorTextType { get; set; }
    }
}
