// Declaration of host code: the managed proxy the host keeps over its native PointLoadType.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class PointLoadTypeProxy
    {
        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe PointLoadTypeProxy(global::PointLoadType* @object, bool owned)
        {
        }
    }
}
