// Stand-in for the CAD host API: how the user closed a file or item selection dialog.
namespace Autodesk.Revit.UI
{
    public enum ItemSelectionDialogResult
    {
        Confirmed = 0,
        Canceled = 1,
        Failed = 2,
    }
}
