// Declaration of host code: the managed proxy the host keeps over its native ReferencePoint.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class ReferencePointProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::ReferencePoint* getNativeObjectAsReferencePoint()
        {
            return (global::ReferencePoint*)m_pNativeObject;
        }
    }
}
