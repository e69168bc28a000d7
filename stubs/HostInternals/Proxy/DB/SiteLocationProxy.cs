// Declaration of host code: the managed proxy the host keeps over its native GeoSite.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class SiteLocationProxy
    {
        private readonly unsafe void* m_pNativeObject;

        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe SiteLocationProxy(global::GeoSite* @object, bool owned)
        {
            m_pNativeObject = @object;
        }

        internal unsafe global::GeoSite* getNativeObjectAsGeoSite()
        {
            return (global::GeoSite*)m_pNativeObject;
        }
    }
}
