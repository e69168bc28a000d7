// Stand-in for the CAD host API: which text analysis vectors show.
namespace Autodesk.Revit.DB.Analysis
{
    public enum AnalysisDisplayStyleVectorTextType
    {
        VectorTextNone = 0,
    }
}
