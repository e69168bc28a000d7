// Declaration of host code: the managed proxy the host keeps over its native GBRep.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class SolidProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::GBRep* getNativeObjectAsConstGBRep()
        {
            return (global::GBRep*)m_pNativeObject;
        }
    }
}
