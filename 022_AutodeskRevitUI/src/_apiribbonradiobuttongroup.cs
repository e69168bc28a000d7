using System;
using System.Collections.Generic;
using Autodesk.Windows;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Represents a radio buttons group object in the Revit user interface.
    /// </summary>
    public class RadioButtonGroup : RibbonItem
    {
        private Dictionary<String, ToggleButton> m_ItemsNameDictionary;

        /// <summary>
        /// Items are laid out large, vertical and with text shown from construction on.
        /// </summary>
        internal RadioButtonGroup(RibbonRadioButtonGroup item, string parentId)
            : base(item, parentId)
        {
            m_ItemsNameDictionary = new Dictionary<string, ToggleButton>();
            m_ItemType = RibbonItemType.RadioButtonGroup;
            item.Size = RibbonItemSize.Large;
            item.Orientation = System.Windows.Controls.Orientation.Vertical;
            item.ShowText = true;
        }

        /// <summary>
        /// internal function, get radio button group object.
        /// </summary>
        /// <returns>Returns the radio button group.</returns>
        internal RibbonRadioButtonGroup getRadioButtonGroup()
        {
            return getRibbonItem() as RibbonRadioButtonGroup;
        }

        internal void verifyNameExclusive(string newItemName)
        {
            // Names must be unique within one group; a duplicate is rejected.
            if (m_ItemsNameDictionary.ContainsKey(newItemName))
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\objects\\apiribbonradiobuttongroup.cpp", 124, "Autodesk::Revit::UI::RadioButtonGroup::verifyNameExclusive"), "The name " + newItemName + " already exists in the group.", "newItemName");
            }
        }
    }

    /// <summary>
    /// Contains the initialization parameters required to create a single radio buttons group object.
    /// </summary>
    public class RadioButtonGroupData : RibbonItemData
    {
        /// <summary>
        /// Constructs an instance of the radio button group creation object.
        /// </summary>
        public RadioButtonGroupData(string name)
            : base(name)
        {
        }

        /// <summary>
        /// internal function, create radio button group. 
        /// </summary>
        /// <param name="radioButtonGroupData">The data used to create the radio button group.</param>
        /// <param name="parentId">The parentId used to create the radio button group.</param>
        /// <returns>Returns the radio button group.</returns>
        internal static RadioButtonGroup createRadioButtonGroup(RadioButtonGroupData radioButtonGroupData, string parentId)
        {
            // Checked before Name is read, to avoid a null reference.
            if (null == radioButtonGroupData)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\objects\\apiribbonradiobuttongroup.cpp", 137, "Autodesk::Revit::UI::RadioButtonGroupData::createRadioButtonGroup"), "radioButtonGroupData");
            }

            // An empty name is rejected before any ribbon object is created.
            Utils.CheckNotEmpty(radioButtonGroupData.Name, "radioButtonGroupData.Name");

            RibbonRadioButtonGroup button = new RibbonRadioButtonGroup();

            RadioButtonGroup radioButton = new RadioButtonGroup(button, parentId);
            radioButton.Name = radioButtonGroupData.Name;

            // A null tooltip is skipped and the ribbon default is kept.
            if (radioButtonGroupData.ToolTip != null)
            {
                radioButton.ToolTip = radioButtonGroupData.ToolTip;
            }

            // Layout is set again on the ribbon object after the wrapper exists, and image display
            // is turned on as well.
            button.Orientation = System.Windows.Controls.Orientation.Vertical;
            button.Size = RibbonItemSize.Large;
            button.ShowText = true;
            button.ShowImage = true;

            return radioButton;
        }
    }
}
