// Declaration of host code: the managed proxy the host keeps over its native CustomInitialColor.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    internal class CustomInitialColorProxy
    {
        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe CustomInitialColorProxy(global::CustomInitialColor* @object, bool owned)
        {
        }
    }
}
