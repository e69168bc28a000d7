// Stand-in for the host's ribbon library (AdWindows): a group of toggle buttons of which one is
// current.
namespace Autodesk.Windows
{
    public class RibbonRadioButtonGroup : RibbonListButton
    {
    }
}
