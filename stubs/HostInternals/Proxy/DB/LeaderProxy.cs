// Declaration of host code: the managed proxy the host keeps over its native Leader.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class LeaderProxy
    {
        private readonly unsafe void* m_pNativeObject;

        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe LeaderProxy(global::Leader* @object, bool owned)
        {
            m_pNativeObject = @object;
        }

        internal unsafe global::Leader* getNativeObjectAsLeader()
        {
            return (global::Leader*)m_pNativeObject;
        }
    }
}
