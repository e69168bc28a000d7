// Stand-in for the CAD host API: a bound command runs.
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Events
{
    public class ExecutedEventArgs : CommandEventArgs
    {
        private readonly IDictionary<string, string> m_journalData = new Dictionary<string, string>();

        /// <summary>Host-only: made by the host when it runs the command.</summary>
        public ExecutedEventArgs(Document activeDocument, RevitCommandId commandId) : base(activeDocument, commandId)
        {
        }

        public IDictionary<string, string> GetJournalData() { return m_journalData; }
        public void SetJournalData(IDictionary<string, string> data) { m_journalData.Clear(); foreach (var kv in data) m_journalData[kv.Key] = kv.Value; }
    }
}
