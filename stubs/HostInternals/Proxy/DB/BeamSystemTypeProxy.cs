// Declaration of host code: the managed proxy the host keeps over its native JoistSystemAttr.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class BeamSystemTypeProxy
    {
        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe BeamSystemTypeProxy(global::JoistSystemAttr* @object, bool owned)
        {
        }
    }
}
