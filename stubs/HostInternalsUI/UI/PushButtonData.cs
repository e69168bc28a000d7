// Declaration of host code: the rest of the host UI API's PushButtonData (the part in 022 holds its
// fields and the checked creation): the command's assembly and class, and the button's creation.
namespace Autodesk.Revit.UI
{
    using Autodesk.Windows;

    public partial class PushButtonData
    {
        public string AssemblyName
        {
            get { return m_assemblyName; }
            set { m_assemblyName = value; }
        }

        public string ClassName
        {
            get { return m_className; }
            set { m_className = value; }
        }

        /// <summary>
        /// Builds the ribbon button and its wrapper from the data; the standard size lays the
        /// button out horizontally, otherwise it is large and vertical.
        /// </summary>
        internal static PushButton createButton(PushButtonData pushButtonData, bool standardSize, string parentId)
        {
            Autodesk.Windows.RibbonButton button = new Autodesk.Windows.RibbonButton();
            PushButton pushButton = new PushButton(button, parentId);
            pushButton.Name = pushButtonData.Name;
            pushButton.ItemText = pushButtonData.Text;
            if (pushButtonData.Image != null)
            {
                pushButton.Image = pushButtonData.Image;
            }
            if (pushButtonData.LargeImage != null)
            {
                pushButton.LargeImage = pushButtonData.LargeImage;
            }
            pushButton.setupTooltip(pushButtonData.ToolTip, pushButtonData.LongDescription, pushButtonData.ToolTipImage);
            ContextualHelp contextualHelp = pushButtonData.GetContextualHelp();
            if (contextualHelp != null)
            {
                pushButton.SetContextualHelp(contextualHelp);
            }
            button.Orientation = standardSize ? System.Windows.Controls.Orientation.Horizontal : System.Windows.Controls.Orientation.Vertical;
            button.Size = standardSize ? RibbonItemSize.Standard : RibbonItemSize.Large;
            button.ShowText = true;
            button.ShowImage = true;
            return pushButton;
        }
    }
}
