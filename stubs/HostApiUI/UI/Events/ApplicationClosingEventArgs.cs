// Stand-in for the CAD host API: the host is about to close.
namespace Autodesk.Revit.UI.Events
{
    public class ApplicationClosingEventArgs : Autodesk.Revit.DB.Events.RevitAPIPreEventArgs
    {
        public ApplicationClosingEventArgs() : base(true) { }
    }
}
