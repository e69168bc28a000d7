/*
 * Plugs this add-in into Revit's built-in entitlement external service. Register adds an instance
 * and makes it the active server, but only when the registered service is a single-server service.
 * Revit then asks it whether the user may access cloud models or create workshared cloud models.
 * Each question goes through HasEntitlement, which tests one flag against the entitlement bit set
 * fetched by ModelBrowser.Utility.getEntitlement. The server also shows the dialog for a missing
 * workshared-cloud entitlement and the confirmation dialog for enabling cloud worksharing.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.DB.Collaborate.Interface;
using static Autodesk.Revit.DB.ExternalService.ExternalServices;
using ModelBrowserDB;
using ModelBrowser;
using System.Windows;

namespace Entitlement
{
    internal class EntitlementExternalServer : Autodesk.Revit.DB.IEntitlementExternalServer
    {
        public System.Guid GetServerId()
        {
            // Fixed identifier for this server. Register passes it to SetActiveServer, so it has
            // to stay stable for this server to be the one selected.
            return new Guid("C7CDEB6D-93B8-42B0-9FBD-B5F2BAF15BB1");
        }

        public ExternalServiceId GetServiceId()
        {
            return BuiltInExternalServices.EntitlementExternalService;
        }

        public string GetName()
        {
            return "EntitlementExternalServer";
        }

        public string GetDescription()
        {
            return "Provides entitlement information for EntitlementExternalService.";
        }

        public string GetVendorId()
        {
            return "ADSK";
        }

        private bool HasEntitlement(Entitlements entitlement)
        {
            // Without a valid login the answer is false, and no entitlement lookup is made.
            if (!ModelBrowserDB.Utility.isLoginValid())
            {
                return false;
            }

            try
            {
                // Result blocks the calling thread until the lookup task finishes. A failure
                // arrives wrapped in an AggregateException, which is why the catch logs
                // InnerException.
                Entitlements ret = ModelBrowser.Utility.getEntitlement().Result;
                // True only when every bit of the requested flag is set in the fetched set. For
                // example, if ret holds only ACCESS_CLOUD_MODEL, asking for
                // CREATE_WORKSHARED_CLOUD_MODEL gives false unless that flag's bits are among
                // those set.
                return (ret & entitlement) == entitlement;
            }
            catch (Exception ex)
            {
                // A failed lookup is only written to the journal, and the method then falls
                // through to false. The null-conditional yields an empty message when there is no
                // inner exception.
                UIFrameworkServices.JournalService.outputComment("EntitlementExternalServer.HasEntitlement : " + ex.InnerException?.Message);
            }

            return false;
        }

        public bool HasWorksharedCloudModelEntitlement()
        {
            return HasEntitlement(Entitlements.CREATE_WORKSHARED_CLOUD_MODEL);
        }

        public bool HasCloudModelEntitlement()
        {
            return HasEntitlement(Entitlements.ACCESS_CLOUD_MODEL);
        }

        public void ShowNoWorksharedCloudModelEntitlementWindow()
        {
            // The action is handed to the dialog, so the help page opens only if the dialog
            // invokes it.
            Action action = () => { new Autodesk.Revit.UI.ContextualHelp(Autodesk.Revit.UI.ContextualHelpType.RcpUrl, "HID_ACCESS_REVIT_CLOUD_WORKSHARED_MODEL").Launch(); };
            ModelBrowser.NoEntitlementWindow win = new ModelBrowser.NoEntitlementWindow(
                System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle,
                ModelBrowser.Properties.Resources.String_EnableWorksets,
                ModelBrowser.Properties.Resources.String_NoC4REntitleContent,
                ModelBrowser.Properties.Resources.String_NoC4REntitleMsg_ContactAdmin,
                ModelBrowser.Properties.Resources.String_HowDoIAccessC4R, action);
            // Modal: the call returns only once the user closes the window.
            win.ShowDialog();
        }

        public bool EnsureToEnableCloudWorksharing()
        {
            ModelBrowser.EnableCloudWorksharingWindow win = new ModelBrowser.EnableCloudWorksharingWindow(
                System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle);
            // The result is true after the Enable button sets DialogResult. The cast turns
            // ShowDialog's nullable result into a plain bool.
            return (bool)win.ShowDialog();
        }

        internal static void Register()
        {
            ExternalServiceId id = BuiltInExternalServices.EntitlementExternalService;
            ExternalService service = ExternalServiceRegistry.GetService(id);
            // The type test also rejects null, so the explicit null check adds nothing; a service
            // of any other kind is left without this server.
            if (service != null && service is SingleServerService)
            {
                SingleServerService occSvc = (SingleServerService)service;
                IEntitlementExternalServer occServer = new EntitlementExternalServer();
                occSvc.AddServer(occServer);
                // The server must be added before it can be activated by its id.
                occSvc.SetActiveServer(occServer.GetServerId());
            }
        }
    }
}
