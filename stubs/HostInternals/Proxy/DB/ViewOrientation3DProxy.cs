// Declaration of host code: the managed proxy the host keeps over its native ViewOrientation3D.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class ViewOrientation3DProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::ViewOrientation3D* getNativeObjectAsViewOrientation3D()
        {
            return (global::ViewOrientation3D*)m_pNativeObject;
        }
    }
}
