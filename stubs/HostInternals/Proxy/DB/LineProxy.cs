// Declaration of host code: the managed proxy the host keeps over its native GLine.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class LineProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::GLine* getNativeObjectAsConstGLine()
        {
            return (global::GLine*)m_pNativeObject;
        }
    }
}
