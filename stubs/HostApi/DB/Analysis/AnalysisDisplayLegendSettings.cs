// Stand-in for the CAD host API: the legend of an analysis display style.
namespace Autodesk.Revit.DB.Analysis
{
    public class AnalysisDisplayLegendSettings
    {
        public bool ShowLegend { get; set; } = true;
    }
}
