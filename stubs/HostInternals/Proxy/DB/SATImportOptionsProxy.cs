// Declaration of host code: the managed proxy the host keeps over its native SATImportOptions.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class SATImportOptionsProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::SATImportOptions* getNativeObjectAsSATImportOptions()
        {
            return (global::SATImportOptions*)m_pNativeObject;
        }
    }
}
