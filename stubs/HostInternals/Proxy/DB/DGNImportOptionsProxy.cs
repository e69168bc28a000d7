// Declaration of host code: the managed proxy the host keeps over its native DGNImportOptions.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class DGNImportOptionsProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::DGNImportOptions* getNativeObjectAsDGNImportOptions()
        {
            return (global::DGNImportOptions*)m_pNativeObject;
        }
    }
}
