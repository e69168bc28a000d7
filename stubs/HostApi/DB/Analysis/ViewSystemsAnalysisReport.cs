// Stand-in for the CAD host API: the report view of a systems analysis. Create puts a named report view in
// the document (inside a transaction); RequestSystemsAnalysis checks the options (the analysis itself is not
// run by the stand-in).
using System.IO;

namespace Autodesk.Revit.DB.Analysis
{
    public class ViewSystemsAnalysisReport : View
    {
        private ViewSystemsAnalysisReport(string name) : base(ViewType.Report)
        {
            Name = name;
        }

        public static ViewSystemsAnalysisReport Create(Document document, string viewName)
        {
            if (document == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("document");
            if (string.IsNullOrWhiteSpace(viewName))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The report name is empty.", "viewName");
            document.CheckModifiable();
            ViewSystemsAnalysisReport report = new ViewSystemsAnalysisReport(viewName);
            document.AddElement(report);
            return report;
        }

        public void RequestSystemsAnalysis(SystemsAnalysisOptions options)
        {
            if (options == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("options");
            if (!File.Exists(options.WeatherFile))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The weather file does not exist.", "options");
            if (!File.Exists(options.WorkflowFile))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The workflow file does not exist.", "options");
            if (!Directory.Exists(options.OutputFolder))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The output folder does not exist.", "options");
        }
    }
}
