// Stand-in for the host's ribbon library (AdWindows): a ribbon combo box. Opening and closing its
// drop-down raise DropDownOpened/DropDownClosed; setting Current raises CurrentChanged.
namespace Autodesk.Windows
{
    using System;

    public class RibbonCombo : RibbonItem
    {
        private RibbonItem m_current;

        public bool IsGrouping { get; set; }

        public RibbonItem Current
        {
            get { return m_current; }
            set
            {
                if (ReferenceEquals(m_current, value))
                {
                    return;
                }
                m_current = value;
                CurrentChanged?.Invoke(this, new RibbonPropertyChangedEventArgs());
            }
        }

        public event EventHandler<EventArgs> DropDownOpened;

        public event EventHandler<EventArgs> DropDownClosed;

        public event EventHandler<RibbonPropertyChangedEventArgs> CurrentChanged;
    }
}
