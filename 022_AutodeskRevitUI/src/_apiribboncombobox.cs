using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Events;
using Autodesk.Windows ;
using Autodesk.Revit.Exceptions;
using System.Media;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Represents a member item of ComboBox object in the Revit user interface.
    /// </summary>
    public class ComboBoxMember : RibbonItem
    {
        /// <summary>
        /// Marks the wrapper as a combo box member so callers can tell item kinds apart.
        /// </summary>
        internal ComboBoxMember(Autodesk.Windows.RibbonItem item, string parentId)
          : base(item, parentId)
        {
            m_ItemType = Autodesk.Revit.UI.RibbonItemType.ComboBoxMember;
        }

        /// <summary>
        /// internal function, set the group name for the combo box member.
        /// </summary>
        /// <param name="groupName"></param>
        internal void setGroupName(string groupName)
        {
            // Writes straight to the wrapped ribbon item; members with the same group name are
            // shown together under that heading.
            getRibbonItem().GroupName = groupName;
        }
    }

    /// <summary>
    /// Contains the initialization parameters required to create a single combo box object.
    /// </summary>
    public partial class ComboBoxMemberData : RibbonItemData
    {
        private string m_text;
        private System.Windows.Media.ImageSource m_image;
        private System.Windows.Media.ImageSource m_largeImage;
        private string m_groupName;

        /// <summary>
        /// internal function, create a ComboBoxMember.
        /// </summary>
        /// <param name="comboBoxMemberData">The data used to create the combo box member.</param>
        /// <param name="parentId">The parentId used to create the combo box member.</param>
        /// <returns>Returns the combo box member.</returns>
        internal static ComboBoxMember createComboBoxMember(ComboBoxMemberData comboBoxMemberData, string parentId)
        {
            // Checked first, because the name and text checks below would dereference a null
            // argument.
            if (null == comboBoxMemberData)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\objects\\apiribboncombobox.cpp", 114, "Autodesk::Revit::UI::ComboBoxMemberData::createComboBoxMember"), "comboBoxMemberData");
            }

            // Name and text must be non-empty; both are checked before any ribbon object is built,
            // so a failure leaves nothing half created.
            Utils.CheckNotEmpty(comboBoxMemberData.Name, "comboBoxMemberData.Name");
            Utils.CheckNotEmpty(comboBoxMemberData.Text, "comboBoxMemberData.Text");

            ComboBoxMember comboBoxMember ;

            Autodesk.Windows.RibbonItem item = new Autodesk.Windows.RibbonItem();

            // The wrapper is created before its properties are set, so each setter below goes
            // through the wrapper's own logic.
            comboBoxMember = new ComboBoxMember(item, parentId) ;
            comboBoxMember.Name = comboBoxMemberData.Name;
            comboBoxMember.ItemText = comboBoxMemberData.Text;

            // A null image is skipped, leaving the ribbon item's default in place.
            if (comboBoxMemberData.Image != null)
            {
                comboBoxMember.Image = comboBoxMemberData.Image ;
            }

            // A null group name leaves the member ungrouped.
            if (comboBoxMemberData.GroupName != null)
            {
                comboBoxMember.setGroupName(comboBoxMemberData.GroupName);
            }

            // Called even when all tooltip parts are null.
            comboBoxMember.setupTooltip(comboBoxMemberData.ToolTip, comboBoxMemberData.LongDescription, comboBoxMemberData.ToolTipImage);

            ContextualHelp contextualHelp = comboBoxMemberData.GetContextualHelp();

            if (contextualHelp != null)
            {
                comboBoxMember.SetContextualHelp(contextualHelp);
            }
            
            // Both flags are forced on after setup, so a member always shows its text and image
            // slot.
            item.ShowText = true;
            item.ShowImage = true;

            return comboBoxMember;
        }

    }

    /// <summary>
    /// Represents a combo box object in the Revit user interface.
    /// </summary>
    public partial class ComboBox : RibbonItem
    {
        internal System.Collections.Generic.Dictionary<string, ComboBoxMember> m_ItemsNameDictionary;
        private EventHandler<ComboBoxDropDownOpenedEventArgs> m_dropDownOpenedCallback;
        private EventHandler<ComboBoxDropDownClosedEventArgs> m_dropDownClosedCallback;
        private EventHandler<ComboBoxCurrentChangedEventArgs> m_currentChangedCallback;

        /// <summary>
        /// Takes a RibbonCombo, so only combo controls can be wrapped.
        /// </summary>
        internal ComboBox(Autodesk.Windows.RibbonCombo item, string parentId)
          : base(item, parentId)
        {
            m_ItemsNameDictionary = new System.Collections.Generic.Dictionary<string, ComboBoxMember>();
            m_ItemType = Autodesk.Revit.UI.RibbonItemType.ComboBox;
            // Grouping is enabled so member group names take effect in the drop-down.
            item.IsGrouping = true;

            // Handlers are attached once here, for the life of the wrapper; nothing shown detaches
            // them.
            item.DropDownOpened += new EventHandler<EventArgs>(onComboBoxDropDownOpened);
            item.DropDownClosed += new EventHandler<EventArgs>(onComboBoxDropDownClosed);
            item.CurrentChanged += new EventHandler<RibbonPropertyChangedEventArgs>(onComboBoxCurrentChanged);
        }

        /// <summary>
        /// internal function, get the internal combo box object.
        /// </summary>
        /// <returns>Returns the combo box object.</returns>
        internal RibbonCombo getComboBox()
        {
            return getRibbonItem() as RibbonCombo;
        }

        /// <summary>
        /// internal function, verify if item name is unique in combobox.
        /// </summary>
        /// <param name="newItemName"></param>
        internal void verifyNameExclusive(string newItemName)
        {
            // Names must be unique within one combo box; a duplicate is rejected with the name in
            // the message.
            if (m_ItemsNameDictionary.ContainsKey(newItemName))
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\objects\\apiribboncombobox.cpp", 309, "Autodesk::Revit::UI::ComboBox::verifyNameExclusive"), "The name already exists in ComboBox:" + newItemName, "newItemName");
            }
        }
    }

    /// <summary>
    /// Contains the initialization parameters required to create a single combo box object.
    /// </summary>
    public partial class ComboBoxData : RibbonItemData
    {
        private System.Windows.Media.ImageSource m_image ;

        /// <summary>
        /// Constructs an instance of the ComboBox creation object.
        /// </summary>
        /// <param name="name"> The name of the combo box. </param>
        public ComboBoxData(string name)
            : base(name)
        {
        }

        /// <summary>
        /// internal function, create a ComboBox.
        /// </summary>
        /// <param name="comboBoxData">The data used to create a combo box.</param>
        /// <param name="parentId">The parentId used to create a combo box.</param>
        /// <returns>Returns a combo box.</returns>
        internal static ComboBox createComboBox(ComboBoxData comboBoxData, string parentId)
        {
            // Checked before Name is read, to avoid a null reference.
            if (null == comboBoxData)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\objects\\apiribboncombobox.cpp", 337, "Autodesk::Revit::UI::ComboBoxData::createComboBox"), "comboBoxData");
            }

            // Only the name is required; image and tooltip may be null.
            Utils.CheckNotEmpty(comboBoxData.Name, "comboBoxData.Name");

            ComboBox comboBox;
            
            // The host's own combo subclass is used in place of the plain library combo.
            UIFramework.RvtRibbonCombo combo = new UIFramework.RvtRibbonCombo();

            comboBox = new ComboBox(combo, parentId);
            comboBox.Name = comboBoxData.Name;

            if (comboBoxData.Image != null)
            {
                comboBox.Image = comboBoxData.Image;
            }

            // The tooltip is assigned here and then passed again to setupTooltip below.
            if (comboBoxData.ToolTip != null)
            {
                comboBox.ToolTip = comboBoxData.ToolTip;
            }

            comboBox.setupTooltip(comboBoxData.ToolTip, comboBoxData.LongDescription, comboBoxData.ToolTipImage);

            // Image display is always on, even with no image.
            combo.ShowImage = true;

            return comboBox;
        }
    }
}
