// Declaration of host code: the managed proxy the host keeps over its native LossFactor.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    internal class LossFactorProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::LossFactor* getNativeObjectAsLossFactor()
        {
            return (global::LossFactor*)m_pNativeObject;
        }
    }
}
