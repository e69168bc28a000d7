// Stand-in for the CAD host API: the host is idle.
namespace Autodesk.Revit.UI.Events
{
    public class IdlingEventArgs : Autodesk.Revit.DB.Events.RevitAPISingleEventArgs
    {
    }
}
