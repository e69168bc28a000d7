// Declaration of host code: the managed proxy the host keeps over its native InitialColor.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    internal class InitialColorProxy
    {
        private readonly unsafe void* m_pNativeObject;

        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe InitialColorProxy(global::InitialColor* @object, bool owned)
        {
            m_pNativeObject = @object;
        }

        internal unsafe global::InitialColor* getNativeObjectAsInitialColor()
        {
            return (global::InitialColor*)m_pNativeObject;
        }
    }
}
