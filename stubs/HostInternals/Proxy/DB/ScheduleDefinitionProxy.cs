// Declaration of host code: the managed proxy the host keeps over its native ScheduleSchema.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class ScheduleDefinitionProxy
    {
        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe ScheduleDefinitionProxy(global::ScheduleSchema* @object, bool owned)
        {
        }
    }
}
