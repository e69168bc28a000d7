// Stand-in for the host's ribbon library (AdWindows): a button holding a list of items, one of
// them current. Setting Current raises CurrentChanged when the item changes.
namespace Autodesk.Windows
{
    using System;

    public class RibbonListButton : RibbonButton
    {
        private RibbonItem m_current;

        public bool IsSynchronizedWithCurrentItem { get; set; }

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

        public event EventHandler<RibbonPropertyChangedEventArgs> CurrentChanged;
    }
}
