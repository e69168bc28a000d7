using System;
using System.Collections.Generic;
using Autodesk.Windows;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.UI ;
using System.Windows;
using System.Windows.Controls.Primitives;
using Autodesk.Revit.Utility;
using System.Windows.Controls ;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Represents a pulldown button containing a list of commands in the Revit user interface.
    /// </summary>
    public class PulldownButton : RibbonButton
    {
        /// <summary>
        /// Maps member names to buttons so verifyNameExclusive can reject duplicates.
        /// </summary>
        internal System.Collections.Generic.Dictionary<string, PushButton> m_ItemsNameDictionary = new System.Collections.Generic.Dictionary<string, PushButton>();

        /// <summary>
        /// Creates the instance
        /// </summary>
        /// <param name="item"></param>
        /// <param name="parentId"></param>
        internal PulldownButton(RibbonSplitButton item, string parentId)
            : base(item, parentId)
        {
            m_ItemType = RibbonItemType.PulldownButton;
        }

        /// <summary>
        /// internal function, get the internal ribbon split button. 
        /// </summary>
        /// <returns>Returns the internal ribbon split button.</returns>
        internal RibbonSplitButton getPulldownButton()
        {
            return getRibbonItem() as RibbonSplitButton;
        }

        /// <summary>
        /// Gets the push buttons added to the pulldown.
        /// </summary>
        public IList<PushButton> GetItems()
        {
            return new List<PushButton>(m_ItemsNameDictionary.Values);
        }

        internal void verifyNameExclusive(string newItemName)
        {
            // Names must be unique within one pulldown.
            if (m_ItemsNameDictionary.ContainsKey(newItemName))
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\objects\\apiribbonpulldownbutton.cpp", 79, "Autodesk::Revit::UI::PulldownButton::verifyNameExclusive"), "The name already exists in pulldown:" + newItemName, "newItemName");
            }
        }
    }

    /// <summary>
    /// Contains the initialization parameters required to create a single pulldown button object.
    /// </summary>
    public class PulldownButtonData : ButtonData
    {
        /// <summary>
        /// Constructs an instance of the pulldown button creation object.
        /// </summary>
        public PulldownButtonData(string name, string text)
            : base(name, text)
        {
        }

        /// <summary>
        /// Internal function, create the pulldown button.
        /// </summary>
        /// <param name="pulldownButtonData"> The pulldown button creation object.</param>
        /// <param name="standardSize">Whether the button is large or small size.</param>
        /// <param name="parentId">The parent id of the pulldown button.</param>
        /// <returns>Returns the created pulldown button object.</returns>
        internal static PulldownButton createPulldownButton(PulldownButtonData pulldownButtonData, bool standardSize, string parentId)
        {
            // Checked before Name and Text are read.
            if (null == pulldownButtonData)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\objects\\apiribbonpulldownbutton.cpp", 97, "Autodesk::Revit::UI::PulldownButtonData::createPulldownButton"), "pulldownButtonData");
            }

            // Name and text must be non-empty; checked before any ribbon object is created.
            Utils.CheckNotEmpty(pulldownButtonData.Name, "pulldownButtonData.Name");
            Utils.CheckNotEmpty(pulldownButtonData.Text, "pulldownButtonData.Text");

            RibbonSplitButton pulldown = new RibbonSplitButton();

            PulldownButton pulldownButton = new PulldownButton(pulldown, parentId);
            
            // We support pull down button only in RevitApiUI.
            pulldown.IsSplit = false;
            // With no synchronization, choosing an item does not replace the face of the button.
            pulldown.IsSynchronizedWithCurrentItem = false;

            pulldownButton.Name = pulldownButtonData.Name;
            pulldownButton.ItemText = pulldownButtonData.Text;

            if (pulldownButtonData.Image != null)
            {
                pulldownButton.Image = pulldownButtonData.Image;
            }

            if (pulldownButtonData.LargeImage != null)
            {
                pulldownButton.LargeImage = pulldownButtonData.LargeImage;
            }

            pulldownButton.setupTooltip(pulldownButtonData.ToolTip, pulldownButtonData.LongDescription, pulldownButtonData.ToolTipImage);

            ContextualHelp contextualHelp = pulldownButtonData.GetContextualHelp();

            if (contextualHelp != null)
            {
                pulldownButton.SetContextualHelp(contextualHelp);
            }
            
            // The standard size lays out horizontally; otherwise the button is large and vertical.
            if (standardSize)
            {
                pulldown.Orientation = System.Windows.Controls.Orientation.Horizontal;
                pulldown.Size = RibbonItemSize.Standard;
            }
            else
            {
                pulldown.Orientation = System.Windows.Controls.Orientation.Vertical;
                pulldown.Size = RibbonItemSize.Large;
            }
            
            // Text and image display are forced on for both sizes.
            pulldown.ShowText = true;
            pulldown.ShowImage = true;
            
            return pulldownButton;
        }
    }
}
