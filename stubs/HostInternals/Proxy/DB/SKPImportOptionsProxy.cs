// Declaration of host code: the managed proxy the host keeps over its native SKPImportOptions.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class SKPImportOptionsProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::SKPImportOptions* getNativeObjectAsSKPImportOptions()
        {
            return (global::SKPImportOptions*)m_pNativeObject;
        }
    }
}
