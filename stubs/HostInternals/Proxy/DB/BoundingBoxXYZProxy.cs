// Declaration of host code: the managed proxy the host keeps over its native BoundedSpace.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class BoundingBoxXYZProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::BoundedSpace* getNativeObjectAsBoundedSpace()
        {
            return (global::BoundedSpace*)m_pNativeObject;
        }
    }
}
