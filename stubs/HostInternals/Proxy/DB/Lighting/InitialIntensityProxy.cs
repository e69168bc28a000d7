// Declaration of host code: the managed proxy the host keeps over its native InitialIntensity.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    internal class InitialIntensityProxy
    {
        private readonly unsafe void* m_pNativeObject;

        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe InitialIntensityProxy(global::InitialIntensity* @object, bool owned)
        {
            m_pNativeObject = @object;
        }

        internal unsafe global::InitialIntensity* getNativeObjectAsInitialIntensity()
        {
            return (global::InitialIntensity*)m_pNativeObject;
        }
    }
}
