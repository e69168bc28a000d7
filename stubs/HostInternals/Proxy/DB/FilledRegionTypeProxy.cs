// Declaration of host code: the managed proxy the host keeps over its native FilledRegionAttributes.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class FilledRegionTypeProxy
    {
        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe FilledRegionTypeProxy(global::FilledRegionAttributes* @object, bool owned)
        {
        }
    }
}
