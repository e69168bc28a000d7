// Declaration of host code: the managed proxy the host keeps over its native ImagePlacementOptions.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class ImagePlacementOptionsProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::ImagePlacementOptions* getNativeObjectAsImagePlacementOptions()
        {
            return (global::ImagePlacementOptions*)m_pNativeObject;
        }
    }
}
