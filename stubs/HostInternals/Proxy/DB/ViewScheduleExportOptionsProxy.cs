// Declaration of host code: the managed proxy the host keeps over its native ViewScheduleExportOptions.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class ViewScheduleExportOptionsProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::ViewScheduleExportOptions* getNativeObjectAsViewScheduleExportOptions()
        {
            return (global::ViewScheduleExportOptions*)m_pNativeObject;
        }
    }
}
