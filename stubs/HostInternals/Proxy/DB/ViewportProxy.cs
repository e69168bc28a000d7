// Declaration of host code: the managed proxy the host keeps over its native Viewport.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class ViewportProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::Viewport* getNativeObjectAsViewport()
        {
            return (global::Viewport*)m_pNativeObject;
        }
    }
}
