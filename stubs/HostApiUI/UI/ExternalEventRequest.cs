// Stand-in for the CAD host API: the host's answer to raising an external event.

namespace Autodesk.Revit.UI
{
    public enum ExternalEventRequest
    {
        Accepted = 0,
        Pending = 1,
        Denied = 2,
    }
}
