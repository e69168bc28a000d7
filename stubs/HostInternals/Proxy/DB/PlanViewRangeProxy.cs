// Declaration of host code: the managed proxy the host keeps over its native PlanViewRange.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class PlanViewRangeProxy
    {
        private readonly unsafe void* m_pNativeObject;

        internal unsafe global::PlanViewRange* getNativeObjectAsPlanViewRange()
        {
            return (global::PlanViewRange*)m_pNativeObject;
        }
    }
}
