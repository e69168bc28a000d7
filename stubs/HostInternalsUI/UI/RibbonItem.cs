// Declaration of host code: the base of the host UI API's ribbon items, a wrapper over one item of
// the ribbon library. The wrapper's properties read and write the wrapped item.
namespace Autodesk.Revit.UI
{
    using System.Windows.Media;

    public abstract class RibbonItem
    {
        private readonly Autodesk.Windows.RibbonItem m_item;
        private string m_name;
        private string m_toolTip;
        private ContextualHelp m_contextualHelp;

        internal RibbonItemType m_ItemType;

        internal RibbonItem(Autodesk.Windows.RibbonItem item, string parentId)
        {
            m_item = item;
        }

        internal Autodesk.Windows.RibbonItem getRibbonItem()
        {
            return m_item;
        }

        public string Name
        {
            get { return m_name; }
            internal set { m_name = value; }
        }

        public string ItemText
        {
            get { return m_item.Text; }
            set { setItemText(value); }
        }

        protected virtual void setItemText(string text)
        {
            m_item.Text = text;
        }

        public ImageSource Image
        {
            get { return m_item.Image; }
            set { m_item.Image = value; }
        }

        public ImageSource LargeImage
        {
            get { return m_item.LargeImage; }
            set { m_item.LargeImage = value; }
        }

        public string ToolTip
        {
            get { return m_toolTip; }
            set
            {
                m_toolTip = value;
                m_item.ToolTip = value;
            }
        }

        /// <summary>
        /// The ribbon item shows the short text, expanded text and expanded image as its tooltip.
        /// </summary>
        internal void setupTooltip(string content, string expandedContent, ImageSource expandedImage)
        {
            m_toolTip = content;
            m_item.ToolTip = new RibbonTooltipData(content, expandedContent, expandedImage);
        }

        public void SetContextualHelp(ContextualHelp contextualHelp)
        {
            m_contextualHelp = contextualHelp;
        }
    }
}
