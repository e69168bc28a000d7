// Declaration of host code: the managed proxy the host keeps over its native StructuralSectionCProfileWithLips.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
    internal class StructuralSectionCProfileWithLipsProxy
    {
        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe StructuralSectionCProfileWithLipsProxy(global::StructuralSectionCProfileWithLips* @object, bool owned)
        {
        }
    }
}
