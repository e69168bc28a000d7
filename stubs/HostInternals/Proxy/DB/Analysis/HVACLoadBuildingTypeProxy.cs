// Declaration of host code: the managed proxy the host keeps over its native HVACLoadBuildingTypeElem.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class HVACLoadBuildingTypeProxy
    {
        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe HVACLoadBuildingTypeProxy(global::HVACLoadBuildingTypeElem* @object, bool owned)
        {
        }
    }
}
