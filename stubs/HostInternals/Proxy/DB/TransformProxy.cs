// Declaration of host code: the managed proxy the host keeps over its native NativeTransform.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class TransformProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::NativeTransform* getNativeObjectAsTrf()
        {
            return (global::NativeTransform*)m_pNativeObject;
        }
    }
}
