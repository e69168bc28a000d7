// Declaration of host code: the managed proxy the host keeps over its native StructuralSectionCProfile.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
    internal class StructuralSectionCProfileProxy
    {
        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe StructuralSectionCProfileProxy(global::StructuralSectionCProfile* @object, bool owned)
        {
        }
    }
}
