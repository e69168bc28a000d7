// Stand-in for the CAD host API: the colours of an analysis display style.
namespace Autodesk.Revit.DB.Analysis
{
    public class AnalysisDisplayColorSettings
    {
        public Color MaxColor { get; set; } = new Color(255, 0, 0);
        public Color MinColor { get; set; } = new Color(0, 0, 255);
    }
}
