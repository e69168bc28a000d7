// Declaration of host code: the managed proxy the host keeps over its native ImageTypeOptions.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class ImageTypeOptionsProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::ImageTypeOptions* getNativeObjectAsImageTypeOptions()
        {
            return (global::ImageTypeOptions*)m_pNativeObject;
        }
    }
}
