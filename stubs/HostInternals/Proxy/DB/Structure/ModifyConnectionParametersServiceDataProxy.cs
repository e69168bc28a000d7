// Declaration of host code: the managed proxy the host keeps over its native ModifyConnectionParametersServiceData.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class ModifyConnectionParametersServiceDataProxy
    {
        private readonly unsafe void* m_pNativeObject;

        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe ModifyConnectionParametersServiceDataProxy(global::ModifyConnectionParametersServiceData* @object, bool owned)
        {
            m_pNativeObject = @object;
        }

        internal unsafe global::ModifyConnectionParametersServiceData* getNativeObjectAsModifyConnectionParametersServiceData()
        {
            return (global::ModifyConnectionParametersServiceData*)m_pNativeObject;
        }
    }
}
