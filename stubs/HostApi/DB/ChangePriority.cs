// Stand-in for the CAD host API: the priority of an updater relative to others (lower runs first). The
// project passes a plain number, so no named values are given here.
namespace Autodesk.Revit.DB
{
    public enum ChangePriority
    {
    }
}
