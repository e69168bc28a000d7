// Stand-in for the CAD host API: what the host hands an external command.
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class ExternalCommandData
    {
        /// <summary>Host-only: made by the host when it runs a command.</summary>
        public ExternalCommandData(UIApplication application)
        {
            Application = application;
            JournalData = new Dictionary<string, string>();
        }

        public UIApplication Application { get; private set; }
        public IDictionary<string, string> JournalData { get; set; }
        public View View
        {
            get { return Application.ActiveUIDocument != null ? Application.ActiveUIDocument.ActiveView : null; }
        }
    }
}
