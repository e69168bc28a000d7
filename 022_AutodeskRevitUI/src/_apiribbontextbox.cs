using System;
using System.Collections.Generic;
using Autodesk.Windows;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.UI ;
using System.Windows.Input;
using Autodesk.Revit.UI.Events;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Represents a text box entry object in the Revit user interface.
    /// </summary>
    public class TextBox : RibbonItem
    {
        private EventHandler<Autodesk.Revit.UI.Events.TextBoxEnterPressedEventArgs> m_enterPressedCallback;
        /// <summary>
        /// Static map from each ribbon text box to its wrapper, used by the shared command handler
        /// to find the API object; entries are added but never removed here.
        /// </summary>
        private static System.Collections.Generic.Dictionary<Autodesk.Windows.RibbonTextBox, TextBox> m_textBoxWrapperDictionary
        = new Dictionary<Autodesk.Windows.RibbonTextBox, TextBox>();

        /// <summary>
        /// Internal function, constructs an instance of the text box wrap.
        /// </summary>
        /// <param name="item"> The Autodesk.Windows.RibbonTextBox item to be wrapped.</param>
        internal TextBox(Autodesk.Windows.RibbonTextBox item, string parentId)
            : base(item, parentId)
        {
            m_ItemType = RibbonItemType.TextBox;
            // Text is committed only by Enter through the command, not when focus leaves the box.
            item.AcceptTextOnLostFocus = false;
            // Dictionary.Add throws if the same ribbon text box is wrapped twice.
            m_textBoxWrapperDictionary.Add(item, this);
            // Enter runs this command, which raises EnterPressed on the matching wrapper.
            item.CommandHandler = new TextBoxCommandHandler();
            item.InvokesCommand = true;
            // A minimum width of 1 keeps the box from collapsing to zero width.
            item.MinWidth = 1;
        }

        /// <summary>
        /// Internal function, get internal ribbon text box.
        /// </summary>
        /// <returns>Returns the internal ribbon text box.</returns>
        internal RibbonTextBox getTextBox()
        {
            return getRibbonItem() as RibbonTextBox;
        }

        internal static TextBox getAPIWrapperOfRibbonTextBox(RibbonTextBox ribbonTextBox)
        {
            // The indexer throws KeyNotFoundException for a box that was never wrapped.
            return m_textBoxWrapperDictionary[ribbonTextBox];
        }

        internal void raiseEnterPressedEvent()
        {
            Utils.RaiseEvent<TextBoxEnterPressedEventArgs>(m_enterPressedCallback, this, new TextBoxEnterPressedEventArgs());
        }

        protected override void setItemText(string text)
        {
            // A text box has no label text; setting ItemText always throws.
            throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\objects\\apiribbontextbox.cpp", 47, "Autodesk::Revit::UI::TextBox::setItemText"), "ItemText property is not supported by TextBox.");
        }
    }

    /// <summary>
    /// Contains the initialization parameters required to create a single text box entry.
    /// </summary>
    public partial class TextBoxData : RibbonItemData
    {
        private System.Windows.Media.ImageSource m_image ;

        /// <summary>
        /// Constructs an instance of the TextBox creation object.
        /// </summary>
        /// <param name="name"> The name of the text box. </param>
        public TextBoxData(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Internal function, create the text box.
        /// </summary>
        /// <param name="textBoxData">The data used to create the text box.</param>
        /// <param name="parentId">The parent id of the text box.</param>
        /// <returns>Returns the created text box object.</returns>
        internal static TextBox createTextBox(TextBoxData textBoxData, string parentId)
        {
            // Checked before Name is read.
            if (null == textBoxData)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\objects\\apiribbontextbox.cpp", 172, "Autodesk::Revit::UI::TextBoxData::createTextBox"), "textBoxData");
            }

            Utils.CheckNotEmpty(textBoxData.Name, "textBoxData.Name");

            RibbonTextBox box = new RibbonTextBox();

            TextBox textBox = new TextBox(box, parentId);
            textBox.Name = textBoxData.Name;

            if (textBoxData.Image != null)
            {
                textBox.Image = textBoxData.Image;
            }

            textBox.setupTooltip(textBoxData.ToolTip, textBoxData.LongDescription, textBoxData.ToolTipImage);

            ContextualHelp contextualHelp = textBoxData.GetContextualHelp();

            if (contextualHelp != null)
            {
                textBox.SetContextualHelp(contextualHelp);
            }

            // Image display is on even with no image.
            box.ShowImage = true;

            return textBox;
        }
    }

    internal class TextBoxCommandHandler : ICommand
    {
        /// <summary>
        /// The command runs only for an enabled, visible ribbon text box; any other parameter
        /// returns false.
        /// </summary>
        public virtual bool CanExecute(object parameter)
        {
            RibbonTextBox textBox = parameter as RibbonTextBox;

            if (null == textBox)
            {
                return false;
            }

            return (textBox.IsEnabled && textBox.IsVisible);
        }

        public virtual void Execute(object parameter)
        {
            RibbonTextBox txtBox = parameter as RibbonTextBox;

            // Other parameter types are ignored without error.
            if (null != txtBox)
            {
                TextBox textBox = TextBox.getAPIWrapperOfRibbonTextBox(txtBox);
                textBox.raiseEnterPressedEvent();
            }
        }

        /// <summary>
        /// Never raised here, so the ribbon re-checks CanExecute only when it decides to on its
        /// own.
        /// </summary>
        public virtual event EventHandler CanExecuteChanged;
    }
}
