// Declaration of host code: the managed proxy the host keeps over its native DBView3d.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class View3DProxy
    {
        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe View3DProxy(global::DBView3d* @object, bool owned)
        {
        }
    }
}
