// Declaration of host code: the managed proxy the host keeps over its native BrowserOrganization.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class BrowserOrganizationProxy
    {
        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe BrowserOrganizationProxy(global::BrowserOrganization* @object, bool owned)
        {
        }
    }
}
