// Declaration of host code: the managed proxy the host keeps over its native GeoLocation.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class ProjectLocationProxy
    {
        private readonly unsafe void* m_pNativeObject;

        private readonly bool m_owned;

        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe ProjectLocationProxy(global::GeoLocation* @object, bool owned)
        {
            m_pNativeObject = @object;
            m_owned = owned;
        }
    }
}
