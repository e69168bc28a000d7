// Stand-in for the host's ribbon library (AdWindows): a ribbon button, laid out horizontally or
// vertically.
namespace Autodesk.Windows
{
    using System.Windows.Controls;

    public class RibbonButton : RibbonItem
    {
        public Orientation Orientation { get; set; }
    }
}
