// Stand-in for the CAD host API: a view has been activated (the previous one, if any, is given too).
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Events
{
    public class ViewActivatedEventArgs : Autodesk.Revit.DB.Events.RevitAPIPostEventArgs
    {
        /// <summary>Host-only: made by the host when the user activates a view.</summary>
        public ViewActivatedEventArgs(View previousActiveView, View currentActiveView)
            : base(Autodesk.Revit.DB.Events.RevitAPIEventStatus.Succeeded)
        {
            PreviousActiveView = previousActiveView; CurrentActiveView = currentActiveView;
        }

        public View PreviousActiveView { get; private set; }
        public View CurrentActiveView { get; private set; }
        public Document Document { get { return CurrentActiveView != null ? CurrentActiveView.Document : null; } }
    }
}
