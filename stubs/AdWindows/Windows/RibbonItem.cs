// Stand-in for the host's ribbon library (AdWindows): the base ribbon item, a plain property bag
// the ribbon shows.
namespace Autodesk.Windows
{
    using System.Windows.Input;
    using System.Windows.Media;

    public class RibbonItem
    {
        public string Name { get; set; }

        public string Text { get; set; }

        public string GroupName { get; set; }

        public object ToolTip { get; set; }

        public ImageSource Image { get; set; }

        public ImageSource LargeImage { get; set; }

        public bool ShowText { get; set; }

        public bool ShowImage { get; set; }

        public RibbonItemSize Size { get; set; }

        public double MinWidth { get; set; }

        public bool IsEnabled { get; set; } = true;

        public bool IsVisible { get; set; } = true;

        /// <summary>The command the item runs; the item itself is passed as its parameter.</summary>
        public ICommand CommandHandler { get; set; }
    }
}
