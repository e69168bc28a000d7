// Declaration of host code: the base of the data a ribbon item is created from.
namespace Autodesk.Revit.UI
{
    using System.Windows.Media;

    public abstract class RibbonItemData
    {
        private ContextualHelp m_contextualHelp;

        internal RibbonItemData(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public string ToolTip { get; set; }

        public string LongDescription { get; set; }

        public ImageSource ToolTipImage { get; set; }

        public ContextualHelp GetContextualHelp()
        {
            return m_contextualHelp;
        }

        public void SetContextualHelp(ContextualHelp contextualHelp)
        {
            m_contextualHelp = contextualHelp;
        }
    }
}
