// Stand-in for the host's ribbon library (AdWindows): arguments of a ribbon property change.
namespace Autodesk.Windows
{
    using System;

    public class RibbonPropertyChangedEventArgs : EventArgs
    {
    }
}
