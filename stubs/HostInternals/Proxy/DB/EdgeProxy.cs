// Declaration of host code: the managed proxy the host keeps over its native GEdge.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class EdgeProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::GEdge* getNativeObjectAsConstGEdge()
        {
            return (global::GEdge*)m_pNativeObject;
        }
    }
}
