// Declaration of host code: the rest of the host UI API's ComboBox (the part in 022 holds its
// fields and constructor): its events, raised from the wrapped ribbon combo's events.
namespace Autodesk.Revit.UI
{
    using System;
    using Autodesk.Revit.UI.Events;
    using Autodesk.Windows;

    public partial class ComboBox
    {
        public event EventHandler<ComboBoxDropDownOpenedEventArgs> DropDownOpened
        {
            add { m_dropDownOpenedCallback += value; }
            remove { m_dropDownOpenedCallback -= value; }
        }

        public event EventHandler<ComboBoxDropDownClosedEventArgs> DropDownClosed
        {
            add { m_dropDownClosedCallback += value; }
            remove { m_dropDownClosedCallback -= value; }
        }

        public event EventHandler<ComboBoxCurrentChangedEventArgs> CurrentChanged
        {
            add { m_currentChangedCallback += value; }
            remove { m_currentChangedCallback -= value; }
        }

        private void onComboBoxDropDownOpened(object sender, EventArgs e)
        {
            Utils.RaiseEvent(m_dropDownOpenedCallback, this, new ComboBoxDropDownOpenedEventArgs());
        }

        private void onComboBoxDropDownClosed(object sender, EventArgs e)
        {
            Utils.RaiseEvent(m_dropDownClosedCallback, this, new ComboBoxDropDownClosedEventArgs());
        }

        private void onComboBoxCurrentChanged(object sender, RibbonPropertyChangedEventArgs e)
        {
            Utils.RaiseEvent(m_currentChangedCallback, this, new ComboBoxCurrentChangedEventArgs());
        }
    }
}
