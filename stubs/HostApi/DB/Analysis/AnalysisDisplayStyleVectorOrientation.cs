// Stand-in for the CAD host API: the way analysis vectors point.
namespace Autodesk.Revit.DB.Analysis
{
    public enum AnalysisDisplayStyleVectorOrientation
    {
        ToAnchorPoint = 0,
    }
}
