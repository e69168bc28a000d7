// Declaration of host code: the managed proxy the host keeps over its native GeoLocation.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class ProjectLocationProxy
    {
        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe ProjectLocationProxy(global::GeoLocation* @object, bool owned)
        {
        }
    }
}
