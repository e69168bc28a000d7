using System;
using Autodesk.Revit.UI ;
using Autodesk.Windows;
using System.Windows.Controls;
using System.Windows;
using System.Media;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Represents a split button containing a list of commands in the Revit user interface.
    /// </summary>
    public class SplitButton : PulldownButton
    {
        /// <summary>
        /// Internal function, constructs an instance of the split button wrap.
        /// </summary>
        /// <param name="item"> The Autodesk.Windows.RibbonSplitButton item to be wrapped.</param>
        internal SplitButton(Autodesk.Windows.RibbonSplitButton item, string parentId)
          : base(item, parentId)
        {
            // Kept in step with the ribbon flag below; the current-changed handler resets the
            // selection only when this is false.
            m_isSynchronizedWithCurrentItem = true;
            // Turns on the split face that pulldown creation turns off.
            getPulldownButton().IsSplit = true;
            getPulldownButton().IsSynchronizedWithCurrentItem = true;
            // Subscribed once for the life of the wrapper.
            getPulldownButton().CurrentChanged += new EventHandler<RibbonPropertyChangedEventArgs>(onCurrentChanged);
            m_ItemType = RibbonItemType.SplitButton;
        }

        private bool m_isSynchronizedWithCurrentItem;

        private void onCurrentChanged(object sender, RibbonPropertyChangedEventArgs e)
        {
            if (!m_isSynchronizedWithCurrentItem)
            {
                // When there are no items, nothing is selected and the current item is left as is.
                if (GetItems().Count > 0)
                {
                    // The first item becomes current again, so the face always shows the first
                    // command.
                    getPulldownButton().Current = GetItems()[0].getRibbonItem();
                }
            }
        }
    }

    /// <summary>
    /// Contains the initialization parameters required to create a single split button object.
    /// </summary>
    public class SplitButtonData : PulldownButtonData
    {
        /// <summary>
        /// Constructs an instance of the split button creation object.
        /// </summary>
        public SplitButtonData(string name, string text)
            : base(name, text)
        {
        }

        /// <summary>
        /// Internal function, create the split button.
        /// </summary>
        /// <param name="splitButtonData">The initialization parameters required to create a single split button object.</param>
        /// <param name="standardSize">Whether the button is large or small size.</param>
        /// <param name="parentId">The parent id of the button.</param>
        /// <returns>Returns the created split button object.</returns>
        internal static SplitButton createSplitButton(SplitButtonData splitButtonData, bool standardSize, string parentId)
        {
            // Checked before Name and Text are read.
            if (null == splitButtonData)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\objects\\apiribbonsplitbutton.cpp", 103, "Autodesk::Revit::UI::SplitButtonData::createSplitButton"), "splitButtonData");
            }

            // Name and text must be non-empty; checked before building.
            Utils.CheckNotEmpty(splitButtonData.Name, "splitButtonData.Name");
            Utils.CheckNotEmpty(splitButtonData.Text, "splitButtonData.Text");

            RibbonSplitButton split = new RibbonSplitButton();

            SplitButton splitButton = new SplitButton(split, parentId);
            splitButton.Name = splitButtonData.Name;
            splitButton.ItemText = splitButtonData.Text;

            if (splitButtonData.Image != null)
            {
                splitButton.Image = splitButtonData.Image;
            }

            if (splitButtonData.LargeImage != null)
            {
                splitButton.LargeImage = splitButtonData.LargeImage;
            }

            // Only ToolTip is copied here; unlike a pulldown, no long description or contextual
            // help is applied.
            if (splitButtonData.ToolTip != null)
            {
                splitButton.ToolTip = splitButtonData.ToolTip;
            }

            // The standard size lays out horizontally; otherwise the button is large and vertical.
            if (standardSize)
            {
                split.Orientation = System.Windows.Controls.Orientation.Horizontal;
                split.Size = RibbonItemSize.Standard;
            }
            else
            {
                split.Orientation = System.Windows.Controls.Orientation.Vertical;
                split.Size = RibbonItemSize.Large;
            }

            split.ShowText = true;
            split.ShowImage = true;

            return splitButton;
        }
    }
}
