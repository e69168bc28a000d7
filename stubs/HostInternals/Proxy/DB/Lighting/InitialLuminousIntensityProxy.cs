// Declaration of host code: the managed proxy the host keeps over its native InitialLuminousIntensity.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    internal class InitialLuminousIntensityProxy
    {
        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe InitialLuminousIntensityProxy(global::InitialLuminousIntensity* @object, bool owned)
        {
        }
    }
}
