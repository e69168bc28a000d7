// Stand-in for the host's ribbon library (AdWindows): a ribbon text box. When it invokes a command,
// Enter runs CommandHandler with the box as parameter.
namespace Autodesk.Windows
{
    public class RibbonTextBox : RibbonItem
    {
        public bool AcceptTextOnLostFocus { get; set; } = true;

        public bool InvokesCommand { get; set; }
    }
}
