// Stand-in for the host's ribbon library (AdWindows): arguments of a ribbon property change, with
// the value before and after it.
namespace Autodesk.Windows
{
    using System;

    public class RibbonPropertyChangedEventArgs : EventArgs
    {
        public RibbonPropertyChangedEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }

        public object NewValue { get; }
    }
}
