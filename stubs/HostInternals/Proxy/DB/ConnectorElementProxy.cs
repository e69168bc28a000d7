// Declaration of host code: the managed proxy the host keeps over its native ConnectorElem.
// Only the members the host internals here call; the native object itself lives in the host.
namespace Autodesk.Revit.Proxy.DB
{
    internal class ConnectorElementProxy
    {
        private readonly unsafe void* m_pNativeObject;

        /// <summary>
        /// owned tells whether the proxy is responsible for releasing the native object.
        /// </summary>
        internal unsafe ConnectorElementProxy(global::ConnectorElem* @object, bool owned)
        {
            m_pNativeObject = @object;
        }

        internal unsafe global::ConnectorElem* getNativeObjectAsConnectorElem()
        {
            return (global::ConnectorElem*)m_pNativeObject;
        }
    }
}
