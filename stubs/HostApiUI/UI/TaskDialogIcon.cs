// Stand-in for the CAD host API: the icon of a task dialog.
namespace Autodesk.Revit.UI
{
    public enum TaskDialogIcon
    {
        TaskDialogIconNone = 0,
        TaskDialogIconWarning = 1,
        TaskDialogIconError = 2,
    }
}
