// Declaration of host code: the managed proxy the host keeps over its native ElementIntersectsFilter.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class ElementIntersectsFilterProxy
    {
        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe ElementIntersectsFilterProxy(global::ElementIntersectsFilter* @object, bool owned)
        {
        }
    }
}
