// Declaration of host code: the managed proxy the host keeps over its native StructuralSectionCParallelFlange.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
    internal class StructuralSectionCParallelFlangeProxy
    {
        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe StructuralSectionCParallelFlangeProxy(global::StructuralSectionCParallelFlange* @object, bool owned)
        {
        }
    }
}
