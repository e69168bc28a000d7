/*
 * Tests the model browser add-in, which HostFixture loads once from its manifest; the fixture also
 * exposes the add-in's HostInterop and the save-as-cloud command id. The constructor and Dispose
 * sign out and grant no entitlements, so each test starts and ends without either. Tests then set
 * host state such as the active document, cloud flags, viewer mode and recent files. From there
 * they check the entitlement server, the command's enabled state and the order of its checks, and
 * the answers HostInterop gives the page. Parallel runs are off because the session and host
 * services are static.
 */
using System;
using System.IO;
using System.Linq;
using Autodesk.Revit;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Collaborate.Interface;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.UI;
using ModelBrowser;
using Newtonsoft.Json.Linq;
using Xunit;
using static Autodesk.Revit.DB.ExternalService.ExternalServices;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ModelBrowser.Tests
{
    /// <summary>The host loads the add-in from its manifest once; each test plays the host from there.</summary>
    public class HostFixture
    {
        public readonly Application App = new Application(null);
        public readonly UIApplication UIApp;
        public readonly HostAddInLoader.LoadedAddIn AddIn;
        public readonly RevitCommandId SaveCmd = RevitCommandId.LookupCommandId("ID_REVIT_FILE_SAVE_AS_CLOUD_MODEL");

        public HostFixture()
        {
            UIApp = new UIApplication(App);
            AddIn = new HostAddInLoader(UIApp).LoadManifest(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ModelBrowser.addin")).First();
        }

        public HostInterop Interop
        {
            // Reads a static HostInterop property on the add-in's runtime type by reflection. If
            // the property is missing, GetProperty returns null and this throws
            // NullReferenceException.
            get { return (HostInterop)AddIn.Instance.GetType().GetProperty("HostInterop").GetValue(null); }
        }

        /// <summary>
        /// Clears the session and the granted entitlements together, so each test starts and ends
        /// with neither.
        /// </summary>
        public static void SignOut()
        {
            AdWebServicesBase.GetInstance().SignOut();
            ManagementClientWrapper.SetGrantedEntitlementsForTest(Entitlements.None);
        }

        public static void SignIn() { AdWebServicesBase.GetInstance().SignIn("user1", "ck", "cs", "token", "ts"); }
    }

    public class ModelBrowserTests : IClassFixture<HostFixture>, IDisposable
    {
        private readonly HostFixture h;

        public ModelBrowserTests(HostFixture fixture) { h = fixture; HostFixture.SignOut(); }

        public void Dispose() { HostFixture.SignOut(); }

        [Fact]
        public void Startup_RegistersActiveEntitlementServer_AndBindsSaveAsCloudCommand()
        {
            Assert.Equal(Result.Succeeded, h.AddIn.StartupResult);
            var svc = (SingleServerService)ExternalServiceRegistry.GetService(BuiltInExternalServices.EntitlementExternalService);
            // The active server is expected to be the add-in's, identified by this fixed GUID.
            Assert.Equal(new Guid("C7CDEB6D-93B8-42B0-9FBD-B5F2BAF15BB1"), svc.GetActiveServerId());
            h.UIApp.HostActivateDocument(null);
            Assert.False(h.UIApp.IsCommandEnabled(h.SaveCmd));        // bound: an unbound command counts as enabled
        }

        [Fact]
        public void EntitlementServer_FailsClosed_UntilSignedInAndEntitled()
        {
            var server = (IEntitlementExternalServer)((SingleServerService)ExternalServiceRegistry.GetService(BuiltInExternalServices.EntitlementExternalService)).GetActiveServer();
            ManagementClientWrapper.SetGrantedEntitlementsForTest(Entitlements.CloudModel);
            Assert.False(server.HasCloudModelEntitlement());            // not signed in
            HostFixture.SignIn();
            Assert.True(server.HasCloudModelEntitlement());
            Assert.False(server.HasWorksharedCloudModelEntitlement());  // flag not granted
            ManagementClientWrapper.SetGrantedEntitlementsForTest(Entitlements.None);
            // Entitled but signed out is false, signed in and entitled is true, and entitlement
            // withdrawn is false again while still signed in. The workshared check needs its own
            // flag.
            Assert.False(server.HasCloudModelEntitlement());
        }

        [Fact]
        public void SaveAsCloudCommand_CanExecuteFollowsDocument()
        {
            Application.HostSetCloudState(true, false, false);
            h.UIApp.HostActivateDocument(null);
            // Enabled only with an active document that is neither in the cloud nor a family.
            // IsModelInCloud is reset before the family check so that each step changes one
            // condition.
            Assert.False(h.UIApp.IsCommandEnabled(h.SaveCmd));
            Document doc = h.App.CreateDocument("/tmp/Tower.rvt");
            h.UIApp.HostActivateDocument(doc);
            Assert.True(h.UIApp.IsCommandEnabled(h.SaveCmd));
            doc.IsModelInCloud = true;
            Assert.False(h.UIApp.IsCommandEnabled(h.SaveCmd));
            doc.IsModelInCloud = false;
            doc.IsFamilyDocument = true;
            Assert.False(h.UIApp.IsCommandEnabled(h.SaveCmd));
        }

        [Fact]
        public void SaveAsCloudCommand_ChecksStopInOrder()
        {
            Application.HostSetCloudState(true, false, false);
            Document doc = h.App.CreateDocument("/tmp/Tower.rvt");
            h.UIApp.HostActivateDocument(doc);

            h.UIApp.IsViewerModeActive = true;                        // viewer mode: licence notice, not saved
            int shown = TaskDialog.HostShown.Count;
            h.UIApp.RunCommand(h.SaveCmd);
            // HostShown grows across tests, so Skip(shown) keeps only this run's dialogs.
            var dialogs = TaskDialog.HostShown.Skip(shown).ToList();
            Assert.Equal(2, dialogs.Count);
            Assert.StartsWith("Sign In: ", dialogs[0]);
            Assert.Equal("Revit: Model Not Saved", dialogs[1]);
            h.UIApp.IsViewerModeActive = false;

            int logins = AdWebServicesBaseUI.GetInstance().LoginRequests; // not signed in, sign-in refused: quiet stop
            shown = TaskDialog.HostShown.Count;
            h.UIApp.RunCommand(h.SaveCmd);
            Assert.Equal(logins + 1, AdWebServicesBaseUI.GetInstance().LoginRequests);
            Assert.Equal(shown, TaskDialog.HostShown.Count);

            // The windows cannot open here; offline, the code shows its no-connection window instead.
            bool online = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
            HostFixture.SignIn();                                      // no subscription: subscriber window
            var ex = Assert.Throws<NotSupportedException>(() => h.UIApp.RunCommand(h.SaveCmd));
            // Which window is expected depends on whether a network is available at run time; the
            // exception message names the window that could not open.
            Assert.Contains(online ? "NotASubscriberWindow" : "NoInternetConnectionWindow", ex.Message);

            doc.IsWorkshared = true;                                   // workshared, no entitlement: no-entitlement window
            ex = Assert.Throws<NotSupportedException>(() => h.UIApp.RunCommand(h.SaveCmd));
            Assert.Contains(online ? "NoEntitlementWindow" : "NoInternetConnectionWindow", ex.Message);
        }

        [Fact]
        public void HostInterop_AnswersThePage()
        {
            string proj = Guid.NewGuid().ToString(), model = Guid.NewGuid().ToString();
            // Cleared first because recent files are static host state. The expected order is
            // cloud, then sample, then local, and the cloud entry's modelGuid is the second braced
            // GUID in its path.
            RecentFileProvider.HostClearRecentFiles();
            RecentFileProvider.HostAddRecentFile(new Autodesk.Revit.UI.RevitFileInfo { DisplayName = "Door", Path = "/m/Door.rfa", ExtensionType = ".RFA" });
            RecentFileProvider.HostAddRecentFile(new Autodesk.Revit.UI.RevitFileInfo { DisplayName = "Tower", Path = "cloud://{" + proj + "}/{" + model + "}", ExtensionType = ".rvt", IsCloud = true });
            RecentFileProvider.HostSetSampleFiles(new[] { new Autodesk.Revit.UI.RevitFileInfo { DisplayName = "Sample", Path = "/s/Sample.rvt", ExtensionType = ".rvt" } });

            JArray files = JArray.Parse(h.Interop.GetAllRecentFiles());
            Assert.Equal(new[] { "Tower", "Sample", "Door" }, files.Select(f => (string)f["displayName"]));
            Assert.Equal(model, (string)files[0]["modelGuid"]);

            JObject info = JObject.Parse(h.Interop.GetRevitProductInfo());
            Assert.Equal("en-US", (string)info["language"]);
            Assert.Equal("Revit", (string)info["productType"]);
            Assert.Equal("Architectural", (string)JObject.Parse(h.Interop.GetCategories())["architectural"]);

            HostFixture.SignIn();
            Assert.True(h.Interop.IsLoginValid());
            UIFrameworkServices.JournalService.IsPlaying = true;
            // Journal playback makes a valid login read false; IsPlaying is static, so it is reset
            // afterwards.
            Assert.False(h.Interop.IsLoginValid());
            UIFrameworkServices.JournalService.IsPlaying = false;
        }

        [Fact]
        public void HostInterop_QueuesOpenAndCommandsToExternalEvents()
        {
            // Application start-up registers the event handlers, then makes the panel (a window: stops here).
            var ex = Assert.Throws<NotSupportedException>(() => h.App.RaiseApplicationInitialized());
            Assert.Contains("WebViewer", ex.Message);

            int opened = 0;
            UIFrameworkServices.CommandHandlerService.registerCommandHandler("ID_REVIT_FILE_OPEN", () => opened++);
            // Registered before posting so the count records the open command. PostCommand and
            // OpenModel are expected only to queue external events, leaving the count at 0 until
            // RunPending raises both.
            h.Interop.PostCommand("OpenRevitFile");
            h.Interop.OpenModel("open", "{\"displayName\":\"Tower\",\"id\":\"/m/Tower.rvt\"}");
            Assert.Equal(0, opened);
            Assert.Equal(2, ExternalEvent.RunPending(h.UIApp));
            Assert.Equal(1, opened);
            // The open posted by OpenModel carries the JSON id as its user-visible path.
            Assert.Equal("/m/Tower.rvt", h.UIApp.HostPostedFileOpens.Last().UserVisiblePath);
        }
    }
}
