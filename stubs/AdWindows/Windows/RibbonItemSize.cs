// Stand-in for the host's ribbon library (AdWindows): the size a ribbon item is shown in.
namespace Autodesk.Windows
{
    public enum RibbonItemSize
    {
        Standard,
        Large,
    }
}
