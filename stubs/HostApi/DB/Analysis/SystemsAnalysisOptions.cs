// Stand-in for the CAD host API: the input files and output folder of a systems analysis.
namespace Autodesk.Revit.DB.Analysis
{
    public class SystemsAnalysisOptions
    {
        public string WeatherFile { get; set; }
        public string WorkflowFile { get; set; }
        public string OutputFolder { get; set; }
    }
}
