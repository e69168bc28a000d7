// Stand-in for the CAD host API: a bound command is about to run (cancellable).
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Events
{
    public class BeforeExecutedEventArgs : Autodesk.Revit.DB.Events.RevitAPIPreEventArgs
    {
        /// <summary>Host-only: made by the host when it runs the command.</summary>
        public BeforeExecutedEventArgs(Document activeDocument, RevitCommandId commandId) : base(true)
        {
            ActiveDocument = activeDocument; CommandId = commandId;
        }

        public Document ActiveDocument { get; private set; }
        public RevitCommandId CommandId { get; private set; }
        public bool UsingCommandData { get; set; }
    }
}
