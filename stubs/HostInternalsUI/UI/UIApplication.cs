// Declaration of host code: the host UI API's application, bound to the native UI application
// through its proxy. The ribbon members are only declared: macro entry points (022) override them.
namespace Autodesk.Revit.UI
{
    using System.Collections.Generic;
    using Autodesk.Revit.Proxy.UI;

    public abstract class UIApplication
    {
        private UIApplicationProxy m_proxy;

        internal UIApplication()
        {
        }

        internal UIApplicationProxy getProxyAsUIApplicationProxy()
        {
            return m_proxy;
        }

        internal unsafe void setNativeUIApplication(global::UIApplication* pUIApplication)
        {
            m_proxy = new UIApplicationProxy(pUIApplication);
        }

        public abstract void CreateRibbonTab(string tabName);

        public abstract RibbonPanel CreateRibbonPanel(Tab tab, string panelName);

        public abstract RibbonPanel CreateRibbonPanel(string panelName);

        public abstract RibbonPanel CreateRibbonPanel(string tabName, string panelName);

        public abstract List<RibbonPanel> GetRibbonPanels(string tabName);

        public abstract List<RibbonPanel> GetRibbonPanels(Tab tab);

        public abstract List<RibbonPanel> GetRibbonPanels();
    }
}
