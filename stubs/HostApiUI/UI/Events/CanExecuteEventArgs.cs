// Stand-in for the CAD host API: asks a bound command whether it is enabled.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Events
{
    public class CanExecuteEventArgs : Autodesk.Revit.DB.Events.RevitAPIEventArgs
    {
        /// <summary>Host-only: made by the host when it asks for the command state.</summary>
        public CanExecuteEventArgs(Document activeDocument, RevitCommandId commandId)
        {
            ActiveDocument = activeDocument; CommandId = commandId;
        }

        public Document ActiveDocument { get; private set; }
        public RevitCommandId CommandId { get; private set; }
        public bool CanExecute { get; set; }
    }
}
