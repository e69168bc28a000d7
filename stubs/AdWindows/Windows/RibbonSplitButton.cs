// Stand-in for the host's ribbon library (AdWindows): a list button that may have a split face.
namespace Autodesk.Windows
{
    public class RibbonSplitButton : RibbonListButton
    {
        public bool IsSplit { get; set; }
    }
}
