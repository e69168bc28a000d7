// Declaration of host code: the managed proxy the host keeps over its native FormatOptions.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class FormatOptionsProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::FormatOptions* getNativeObjectAsFormatOptions()
        {
            return (global::FormatOptions*)m_pNativeObject;
        }
    }
}
