// Stand-in for the CAD host API: outcome of the operation a post-event reports.
namespace Autodesk.Revit.DB.Events
{
    public enum RevitAPIEventStatus
    {
        Cancelled = -1,
        Succeeded = 0,
        Failed = 1
    }
}
