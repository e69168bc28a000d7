// Declaration of host code: the arguments of the host UI API event TextBoxEnterPressed.
namespace Autodesk.Revit.UI.Events
{
    public class TextBoxEnterPressedEventArgs : System.EventArgs
    {
    }
}
