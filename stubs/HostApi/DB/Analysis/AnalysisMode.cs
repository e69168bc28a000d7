// Stand-in for the CAD host API: what the energy analysis model is built from.
namespace Autodesk.Revit.DB.Analysis
{
    public enum AnalysisMode
    {
        ConceptualMasses = 0,
        BuildingElements = 1,
    }
}
