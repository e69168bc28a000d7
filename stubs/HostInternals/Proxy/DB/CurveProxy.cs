// Declaration of host code: the managed proxy the host keeps over its native GCurve.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class CurveProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::GCurve* getNativeObjectAsConstGCurve()
        {
            return (global::GCurve*)m_pNativeObject;
        }

        internal unsafe global::GCurve* getNativeObjectAsGCurve()
        {
            return (global::GCurve*)m_pNativeObject;
        }
    }
}
