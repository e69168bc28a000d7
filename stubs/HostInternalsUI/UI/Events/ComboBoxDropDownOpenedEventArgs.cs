// Declaration of host code: the arguments of the host UI API event ComboBoxDropDownOpened.
namespace Autodesk.Revit.UI.Events
{
    public class ComboBoxDropDownOpenedEventArgs : System.EventArgs
    {
    }
}
