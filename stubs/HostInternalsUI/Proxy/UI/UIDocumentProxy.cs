// Declaration of host code: the managed proxy the host keeps over the native document of a
// UIDocument.
namespace Autodesk.Revit.Proxy.UI
{
    internal class UIDocumentProxy
    {
        private readonly unsafe global::MFCDoc* m_pNativeObject;

        internal unsafe UIDocumentProxy(global::MFCDoc* @object)
        {
            m_pNativeObject = @object;
        }

        internal unsafe global::MFCDoc* getNativeObjectAsUIDocument()
        {
            return m_pNativeObject;
        }
    }
}
