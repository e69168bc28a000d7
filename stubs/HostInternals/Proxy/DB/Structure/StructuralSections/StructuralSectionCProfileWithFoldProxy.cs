// Declaration of host code: the managed proxy the host keeps over its native StructuralSectionCProfileWithFold.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
    internal class StructuralSectionCProfileWithFoldProxy
    {
        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe StructuralSectionCProfileWithFoldProxy(global::StructuralSectionCProfileWithFold* @object, bool owned)
        {
        }
    }
}
