// Declaration of host code: the managed proxy the host keeps over its native Pick.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class ReferenceProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::Pick* getNativeObjectAsConstPick()
        {
            return (global::Pick*)m_pNativeObject;
        }

        internal unsafe global::Pick* getNativeObjectAsPick()
        {
            return (global::Pick*)m_pNativeObject;
        }
    }
}
