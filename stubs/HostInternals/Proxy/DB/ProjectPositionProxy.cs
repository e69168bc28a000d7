// Declaration of host code: the managed proxy the host keeps over its native ProjectPosition.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class ProjectPositionProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::ProjectPosition* getNativeObjectAsProjectPosition()
        {
            return (global::ProjectPosition*)m_pNativeObject;
        }
    }
}
