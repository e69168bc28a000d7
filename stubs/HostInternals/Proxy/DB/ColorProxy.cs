// Declaration of host code: the managed proxy of the host's colour value, built from and read back
// as the native packed colour (one unsigned int).
namespace Autodesk.Revit.Proxy.DB
{
    internal class ColorProxy
    {
        private readonly uint m_aColor;

        internal ColorProxy(uint aColor)
        {
            m_aColor = aColor;
        }

        internal uint getAColor()
        {
            return m_aColor;
        }
    }
}
