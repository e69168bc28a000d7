// Stand-in for the CAD host API: a bound command runs.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Events
{
    public class ExecutedEventArgs : CommandEventArgs
    {
        /// <summary>Host-only: made by the host when it runs the command.</summary>
        public ExecutedEventArgs(Document activeDocument, RevitCommandId commandId) : base(activeDocument, commandId)
        {
        }
    }
}
