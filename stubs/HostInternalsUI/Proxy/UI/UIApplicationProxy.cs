// Declaration of host code: the managed proxy the host keeps over its native UI application.
namespace Autodesk.Revit.Proxy.UI
{
    internal class UIApplicationProxy
    {
        private readonly unsafe global::UIApplication* m_pNativeObject;

        internal unsafe UIApplicationProxy(global::UIApplication* @object)
        {
            m_pNativeObject = @object;
        }

        internal unsafe global::UIApplication* getNativeObjectAsUIApplication()
        {
            return m_pNativeObject;
        }
    }
}
