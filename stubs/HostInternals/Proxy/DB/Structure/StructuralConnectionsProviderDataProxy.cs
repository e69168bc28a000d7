// Declaration of host code: the managed proxy the host keeps over its native StructuralConnectionsProviderData.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class StructuralConnectionsProviderDataProxy
    {
        private readonly unsafe void* m_pNativeObject;

        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe StructuralConnectionsProviderDataProxy(global::StructuralConnectionsProviderData* @object, bool owned)
        {
            m_pNativeObject = @object;
        }

        internal unsafe global::StructuralConnectionsProviderData* getNativeObjectAsStructuralConnectionsProviderData()
        {
            return (global::StructuralConnectionsProviderData*)m_pNativeObject;
        }
    }
}
