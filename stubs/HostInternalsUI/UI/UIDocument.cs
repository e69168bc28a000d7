// Declaration of host code: the host UI API's document, bound to a native document through its
// proxy.
namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.Proxy.UI;

    public class UIDocument
    {
        private UIDocumentProxy m_proxy;

        internal UIDocument()
        {
        }

        internal unsafe UIDocument(global::MFCDoc* pMFCDoc)
        {
            setUIDocument(pMFCDoc);
        }

        internal UIDocumentProxy getProxyAsUIDocumentProxy()
        {
            return m_proxy;
        }

        internal unsafe void setUIDocument(global::MFCDoc* pMFCDoc)
        {
            m_proxy = new UIDocumentProxy(pMFCDoc);
        }
    }
}
