using System;
using Autodesk.Windows;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.UI ;

namespace Autodesk.Revit.UI
{        
    /// <summary>
    /// Represents a button command object in the Revit user interface.
    /// </summary>
    public class RibbonButton : RibbonItem
    {
        /// <summary>
        /// Protected, so only derived button kinds can be created.
        /// </summary>
        protected RibbonButton(Autodesk.Windows.RibbonButton item, string parentId)
          : base(item, parentId)
        {
        }
    }

    /// <summary>
    /// Represents a push button command object in the Revit user interface.
    /// </summary>
    public class PushButton : RibbonButton
    {
        internal PushButton(Autodesk.Windows.RibbonButton item, string parentId)
          : base(item, parentId)
        {
            m_ItemType = RibbonItemType.PushButton;
        }

        internal Autodesk.Windows.RibbonButton getRibbonButton()
        {
            return getRibbonItem() as Autodesk.Windows.RibbonButton;
        }

        internal bool isInPulldown
        {
            get { return m_isInPulldown; }
            set { m_isInPulldown = value; }
        }

        private bool m_isInPulldown;

        /// <summary>
        /// Inside a pulldown the display text is also copied into the ribbon item's Name, so the
        /// item is identified by its text there.
        /// </summary>
        protected override void setItemText(string text)
        {
            base.setItemText(text);

            // Top-level buttons keep their ribbon name unchanged.
            if (isInPulldown)
            {
                getRibbonItem().Name = text;
            }
        }
    }

    /// <summary>
    /// Contains the initialization parameters required to create a single button object.
    /// </summary>
    public partial class ButtonData : RibbonItemData
    {
        private string m_text;
        private System.Windows.Media.ImageSource m_image;
        private System.Windows.Media.ImageSource m_largeImage;

        /// <summary>
        /// Constructs an instance of the button creation object.
        /// </summary>
        /// <param name="name"> The name of the push button. </param> 
        /// <param name="text"> The text to display on the push button. </param>
        protected ButtonData(string name, string text)
            : base (name)
        {
            // Goes through the Text property setter rather than the field, so any checks in that
            // setter apply.
            Text = text;
        }
    }

    /// <summary>
    /// Contains the initialization parameters required to create a single push button object.
    /// </summary>
    public partial class PushButtonData : ButtonData
    {
        private string m_className ;
        private string m_assemblyName ;
        private string m_availabilityClassName ;

        /// <summary>
        /// Constructs an instance of the push button creation object.
        /// </summary>
        /// <param name="name"> The name of the push button. </param> 
        /// <param name="text"> The text to display on the push button. </param>
        internal PushButtonData(string name, string text)
            : base(name, text)
        {
        }

        /// <summary>
        /// internal function, create push button.
        /// </summary>
        /// <param name="pushButtonData">The data used to create thr push button.</param>
        /// <param name="standardSize">The size of the push button.</param>
        /// <param name="parentId">The parentId used to create the push button.</param>
        /// <returns>Returns the created push button.</returns>
        internal static PushButton createPushButton(PushButtonData pushButtonData, bool standardSize, string parentId)
        {
            // Checked before the assembly and class names are read.
            if (pushButtonData == null)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\objects\\apiribbonpushbutton.cpp", 341, "Autodesk::Revit::UI::PushButtonData::createPushButton"), "pushButtonData");
            }

            // A push button needs both an assembly and a class name, since those name the command
            // it runs; an empty one is rejected before the button is built.
            Utils.CheckNotEmpty(pushButtonData.AssemblyName, "pushButtonData.AssemblyName");
            Utils.CheckNotEmpty(pushButtonData.ClassName, "pushButtonData.ClassName");

            return createButton(pushButtonData, standardSize, parentId);
        }
    }
}
