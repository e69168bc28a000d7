// Declaration of host code: the arguments of the host UI API event ComboBoxDropDownClosed.
namespace Autodesk.Revit.UI.Events
{
    public class ComboBoxDropDownClosedEventArgs : System.EventArgs
    {
    }
}
