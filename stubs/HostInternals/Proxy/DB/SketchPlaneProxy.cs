// Declaration of host code: the managed proxy the host keeps over its native SketchPlane.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class SketchPlaneProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::SketchPlane* getNativeObjectAsSketchPlane()
        {
            return (global::SketchPlane*)m_pNativeObject;
        }
    }
}
