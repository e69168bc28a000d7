// Declaration of host code: the managed proxy the host keeps over its native GRenderSettings.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class RenderingSettingsProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::GRenderSettings* getNativeObjectAsGRenderSettings()
        {
            return (global::GRenderSettings*)m_pNativeObject;
        }
    }
}
