// Declaration of host code: the managed proxy the host keeps over its native CurveLoop.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class CurveLoopProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::CurveLoop* getNativeObjectAsCurveLoop()
        {
            return (global::CurveLoop*)m_pNativeObject;
        }
    }
}
