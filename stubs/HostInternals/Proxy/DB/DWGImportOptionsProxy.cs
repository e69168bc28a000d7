// Declaration of host code: the managed proxy the host keeps over its native DWGImportOptions.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class DWGImportOptionsProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::DWGImportOptions* getNativeObjectAsDWGImportOptions()
        {
            return (global::DWGImportOptions*)m_pNativeObject;
        }
    }
}
