// Declaration of host code: the managed proxy the host keeps over its native Plane.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class PlaneProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::Plane* getNativeObjectAsPlane()
        {
            return (global::Plane*)m_pNativeObject;
        }
    }
}
