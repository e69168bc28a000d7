/*
 * Writes messages into the Revit journal through the given application. Info and exception entries
 * get the same preTagInfo prefix, so they look alike in the journal.
 */
using Autodesk.Revit.UI;

namespace EnergyAnalysis.Helpers
{
    public class LogCommentToJournal
    {
        private UIApplication _uiApp;
        private string preTagInfo = "[ECRPlugin]: {0}";

        public LogCommentToJournal(UIApplication uiApplication)
        {
            this._uiApp = uiApplication;
        }

        public void LogInfo(string infoMessage)
        {
            this._uiApp.Application.WriteJournalComment(string.Format(preTagInfo, infoMessage), true);
        }

        public void LogException(string exceptionMessage)
        {
            this._uiApp.Application.WriteJournalComment(string.Format(preTagInfo, exceptionMessage), true);
        }
    }
}
