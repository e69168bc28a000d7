// Declaration of host code: the arguments of the host UI API event ComboBoxCurrentChanged.
namespace Autodesk.Revit.UI.Events
{
    public class ComboBoxCurrentChangedEventArgs : System.EventArgs
    {
    }
}
