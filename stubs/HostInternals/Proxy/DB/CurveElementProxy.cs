// Declaration of host code: the managed proxy the host keeps over its native CurveElem.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class CurveElementProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::CurveElem* getNativeObjectAsCurveElem()
        {
            return (global::CurveElem*)m_pNativeObject;
        }
    }
}
