// Declaration of host code: the managed proxy the host keeps over its native StructuralConnectionMatchType.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class StructuralConnectionMatchTypeProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::StructuralConnectionMatchType* getNativeObjectAsStructuralConnectionMatchType()
        {
            return (global::StructuralConnectionMatchType*)m_pNativeObject;
        }
    }
}
