// Stand-in for the CAD host API: the host is idle.
namespace Autodesk.Revit.UI.Events
{
    public class IdlingEventArgs : Autodesk.Revit.DB.Events.RevitAPISingleEventArgs
    {
        public void SetRaiseWithoutDelay() { RaiseWithoutDelay = true; }
        /// <summary>Host-only: whether a handler asked to be called again at once.</summary>
        public bool RaiseWithoutDelay { get; private set; }
    }
}
