// Stand-in for the CAD host API: the arguments common to a host command that runs (base of ExecutedEventArgs).
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Events
{
    public class CommandEventArgs : Autodesk.Revit.DB.Events.RevitAPIEventArgs
    {
        /// <summary>Host-only: made by the host when it runs the command.</summary>
        protected CommandEventArgs(Document activeDocument, RevitCommandId commandId)
        {
            ActiveDocument = activeDocument; CommandId = commandId;
        }

        public Document ActiveDocument { get; private set; }
        public RevitCommandId CommandId { get; private set; }
    }
}
