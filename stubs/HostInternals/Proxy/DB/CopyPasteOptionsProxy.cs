// Declaration of host code: the managed proxy the host keeps over its native CopyPasteOptions.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class CopyPasteOptionsProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::CopyPasteOptions* getNativeObjectAsCopyPasteOptions()
        {
            return (global::CopyPasteOptions*)m_pNativeObject;
        }
    }
}
