/*
 * Gathers the add-in's helpers around cloud models: locating the add-in folder, choosing the
 * service stack from configuration, sign-in and entitlement gating, and opening models. OpenModel
 * is the main path: it turns a browser action into OpenOptions, journals the request, then sends
 * cloud models through sign-in and OpenCloudModel, which reuses an already open document or opens
 * a new one inside an OpenModelScope, while local files are posted to the platform's open command.
 * Entitlement fetches go through the asynchronous management client, and getEntitlement and
 * isAuthorized unwrap AggregateException so callers see the inner error.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Interop;

using Autodesk.Revit;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Collaborate.Interface;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;

using Autodesk.UI.Windows;

using Newtonsoft.Json;

using ModelBrowser.Journal;
using ModelBrowser.WorksharingUI;
using System.Text;
using CEFRevitUtils.Journaling;

namespace ModelBrowser
{
    public class Utility
    {
        const string urlHowDoIAccessBIM360 = @"http://help.example/view/BIM360D/ENU/?contextId=GETTING_STARTED_ACCOUNT_ADMIN";
        /// <summary>
        /// App settings key read by GetC4RStackType; its value selects the stack.
        /// </summary>
        const string c4rManagementServiceNameString = "ManagementServiceHost";
        /// <summary>
        /// Used as a prefix test: any setting value beginning with this segment is treated as a
        /// local stack.
        /// </summary>
        const string c4rLocalStackIPSegmentString = "192";
        const string c4rLocalStackLocalhostString = "localhost";
        const string c4rProdManagementServiceUrlString = "mgmt.prod.example";
        const string c4rStgManagementServiceUrlString = "mgmt.staging.example";
        const string c4rQAManagementServiceUrlString = "mgmt.qa.example";
        const string c4rDevManagementServiceUrlString = "mgmt.dev.example";
        /// <summary>
        /// Raw values cast to WorksetConfigurationOption in OpenModel for the editable and specify
        /// workset actions.
        /// </summary>
        const int OpenEditableWorksets = 3;
        const int SpecifyWorksets = 4;
        /// <summary>
        /// Appended by OpenCloudModel to model names that lack it.
        /// </summary>
        const string sRvtExtension = ".rvt";
        /// <summary>
        /// CodeBase is a URI, so its path is percent-escaped; unescaping turns My%20Addins back
        /// into My Addins before the folder is taken. The result also locates the browser page
        /// resources and forms the request handler's base URI.
        /// </summary>
        public static string GetAssemblyFolder()
        {
            string executingAssemblyPath =
              Uri.UnescapeDataString(new UriBuilder(Assembly.GetExecutingAssembly().CodeBase).Path);
            return Path.GetDirectoryName(executingAssemblyPath);
        }

        /// <summary>
        /// A missing or empty setting, an unrecognized value, or any exception while reading
        /// configuration all leave the prod default.
        /// </summary>
        public static C4RStackType GetC4RStackType()
        {
            C4RStackType c4rAppStackType = C4RStackType.prod;

            // By default prod stack is used unless mgmt service url is specified
            try
            {
                string managementServiceUrlFile = System.Configuration.ConfigurationManager.AppSettings[c4rManagementServiceNameString];

                if (!string.IsNullOrEmpty(managementServiceUrlFile))
                {
                    // Each comparison is a separate if rather than a chain; since the named values
                    // differ, at most one of them matches.
                    if (string.Compare(managementServiceUrlFile, c4rProdManagementServiceUrlString, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        c4rAppStackType = C4RStackType.prod;
                    }
                    if (string.Compare(managementServiceUrlFile, c4rStgManagementServiceUrlString, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        c4rAppStackType = C4RStackType.stg;
                    }
                    if (string.Compare(managementServiceUrlFile, c4rDevManagementServiceUrlString, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        c4rAppStackType = C4RStackType.dev;
                    }
                    if (string.Compare(managementServiceUrlFile, c4rQAManagementServiceUrlString, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        c4rAppStackType = C4RStackType.qa;
                    }
                    // Local is chosen for localhost in any letter case, or for any value starting
                    // with the IP segment prefix.
                    if (string.Compare(managementServiceUrlFile, c4rLocalStackLocalhostString, StringComparison.OrdinalIgnoreCase) == 0 || managementServiceUrlFile.StartsWith(c4rLocalStackIPSegmentString))
                    {
                        c4rAppStackType = C4RStackType.local;
                    }
                }
            }
            catch (Exception ex)
            {
                // Prod stack will be used if mgmt service url reading errer.
                c4rAppStackType = C4RStackType.prod;
            }

            return c4rAppStackType;
        }
        
        /// <summary>
        /// Returns true only when a web-services instance exists and the user ends up signed in
        /// with an unexpired session, prompting a login if needed; a missing instance or a login
        /// that returns false gives false.
        /// </summary>
        internal static bool HandleSSOForCloudWorkflow()
        {
            AdWebServicesBase adwebService = AdWebServicesBase.GetInstance();
            if (null == adwebService)
                return false;
            if (!adwebService.IsLoggedIn() || adwebService.IsLoginExpired())
            {
                AdWebServicesBaseUI UI = AdWebServicesBaseUI.GetInstance();
                if (!UI.Login())
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Decides whether save-as-to-cloud may proceed, showing the matching dialog and returning
        /// false at the first failed check. Non-workshared models first need a subscription unless
        /// the SkipSubscriptionCheckInAddins debug mode is set. Then the entitlement flag
        /// (CloudModel for non-workshared, CloudWorkshared for workshared) and HasBIM360Accounts
        /// are checked together: missing both, missing the account only, or missing the entitlement
        /// only each get their own message, and true is returned only when both are present. Errors
        /// are shown to the user and then rethrown.
        /// </summary>
        internal static bool HandleSubAndEntilementForSaveasCloudModelCommand(IntPtr revitMainWindowHandler, ProductType productType, bool isWorkshared ) 
        {
            try
            {
                // if user is not subscriber, show not subscriber dialog
                // Don't check this when debugging addins
                if(!isWorkshared && !Application.IsOnSubscription() && !Application.IsDebugModeSet("SkipSubscriptionCheckInAddins"))
                {
                    NotASubscriberWindow notASubscriberWin = new NotASubscriberWindow(
                    revitMainWindowHandler,
                    Properties.Resources.String_Revit_SaveAsCloudModelDialogTitle);
                    notASubscriberWin.ShowDialog();
                    return false;
                }
                // check entilement need BIM360 entitlement and cloud modeling/realtime entitlement
                Entitlements entitlement = getEntitlement().Result;
                // check bim360 entitlement by account entitlement, even though it's bim360 teams
                bool hasBim360Account = Autodesk.Revit.ApplicationServices.Application.HasBIM360Accounts();

                if (!isWorkshared)
                {
                    bool isCloud = isCloudEntitlement(entitlement);
                    // Help action for this branch launches the compiled help topic on cloud
                    // models; dialogs where the account is missing also get the
                    // urlHowDoIAccessBIM360 link.
                    Action helpAction = () =>
                    {
                        Autodesk.Revit.UI.ContextualHelp helpObj = new Autodesk.Revit.UI.ContextualHelp(Autodesk.Revit.UI.ContextualHelpType.ChmFile, @"HID_ACCESS_REVIT_CLOUD_MODEL");
                        helpObj.Launch();
                    };
                    // scenario: not bim360 entitleme, neither cloud modeling, show NoEntitlementDialog -> for save as cloud model (bim360 + cloud modeling)
                    if (!isCloud && !hasBim360Account)
                    {
                        // With both missing, the window gets two help entries: the local help
                        // action and the account URL.
                        NoEntitlementWindow noEntitlementWin = new NoEntitlementWindow(
                            revitMainWindowHandler,
                            Properties.Resources.String_Revit_SaveAsCloudModelDialogTitle,
                            Properties.Resources.String_NoEntitleContent_CMFRAndBIM360,
                            Properties.Resources.String_NoEntitleMsg_ContactAccountAdmin,
                            Properties.Resources.String_HowDoIAccessCMforRevit,
                            helpAction,
                            Properties.Resources.String_HowDoIAccessBIM360,
                            urlHowDoIAccessBIM360);
                        noEntitlementWin.ShowDialog();
                        return false;
                    }
                    // if have cloud modeling entitlement, but not bim360, show no entitlement bim360 dialog
                    if (isCloud && !hasBim360Account)
                    {
                        // Only the account is missing, so only the URL help entry is passed.
                        NoEntitlementWindow noEntitlementWin = new NoEntitlementWindow(
                            revitMainWindowHandler,
                            Properties.Resources.String_Revit_SaveAsCloudModelDialogTitle,
                            Properties.Resources.String_NoEntitleContent_BIM360,
                            Properties.Resources.String_NoEntitleMsg_ContactBIM360Admin,
                            Properties.Resources.String_HowDoIAccessBIM360,
                            urlHowDoIAccessBIM360);
                        noEntitlementWin.ShowDialog();
                        return false;
                    }
                    // if have bim360 entitlement, but not cloud modeling, show no entitlement cloud modeling dialog
                    if (!isCloud && hasBim360Account)
                    {
                        // Only the entitlement is missing, so only the local help action is
                        // passed.
                        NoEntitlementWindow noEntitlementWin = new NoEntitlementWindow(
                            revitMainWindowHandler,
                            Properties.Resources.String_Revit_SaveAsCloudModelDialogTitle,
                            Properties.Resources.String_NoEntitleContent_CMFR,
                            Properties.Resources.String_NoEntitleMsg_ContactAccountAdmin,
                            Properties.Resources.String_HowDoIAccessCMforRevit,
                            helpAction);
                        noEntitlementWin.ShowDialog();
                        return false;
                    }
                }
                else
                {
                    // Same three cases as above, but tested against the CloudWorkshared flag and
                    // with the worksharing help topic.
                    bool isC4R = isCloudWorksharedEntitlement(entitlement);
                    Action helpAction = () =>
                    {
                        Autodesk.Revit.UI.ContextualHelp helpObj = new Autodesk.Revit.UI.ContextualHelp(Autodesk.Revit.UI.ContextualHelpType.ChmFile, @"HID_HOWTO_ACCESS_RCW");
                        helpObj.Launch();
                    };
                    // scenario: not bim360 entitleme, neither cloud workshared, show NoEntitlementDialog -> for save as cloud model (bim360 + cloud workshared)
                    if (!isC4R && !hasBim360Account)
                    {
                        NoEntitlementWindow noEntitlementWin = new NoEntitlementWindow(
                            revitMainWindowHandler,
                            Properties.Resources.String_Revit_SaveAsCloudModelDialogTitle,
                            Properties.Resources.String_NoEntitleContent_C4RAndBIM360,
                            Properties.Resources.String_NoEntitleMsg_ContactAdmin,
                            Properties.Resources.String_HowDoIAccessRevitCloudWorksharing,
                            helpAction,
                            Properties.Resources.String_HowDoIAccessBIM360,
                            urlHowDoIAccessBIM360);
                            noEntitlementWin.ShowDialog();
                        return false;
                    }
                    // if have cloud workshared entitlement, but not bim360, show no entitlement bim360 dialog
                    if (isC4R && !hasBim360Account)
                    {
                        NoEntitlementWindow noEntitlementWin = new NoEntitlementWindow(
                            revitMainWindowHandler,
                            Properties.Resources.String_Revit_SaveAsCloudModelDialogTitle,
                            Properties.Resources.String_NoEntitleContent_BIM360,
                            Properties.Resources.String_NoEntitleMsg_ContactBIM360Admin,
                            Properties.Resources.String_HowDoIAccessBIM360,
                            urlHowDoIAccessBIM360);
                        noEntitlementWin.ShowDialog();
                        return false;
                    }
                    // if have bim360 entitlement, but not cloud workshared, show no entitlement cloud workshared dialog
                    if (!isC4R && hasBim360Account)
                    {
                        NoEntitlementWindow noEntitlementWin = new NoEntitlementWindow(
                            revitMainWindowHandler,
                            Properties.Resources.String_Revit_SaveAsCloudModelDialogTitle,
                            Properties.Resources.String_NoEntitleContent_C4R,
                            Properties.Resources.String_NoEntitleMsg_ContactAccountAdmin,
                            Properties.Resources.String_HowDoIAccessRevitCloudWorksharing,
                            helpAction);
                        noEntitlementWin.ShowDialog();
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                // When no network interface is available, the no-internet window replaces the
                // generic dialog; otherwise the exception message is shown. Either way the
                // exception is rethrown, so callers must handle it.
                TaskDialog taskDialog = new TaskDialog(Properties.Resources.String_Revit_FailedToSaveAsCloudModelTitle);
                taskDialog.TitleAutoPrefix = false;
                if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    NoInternetConnectionWindow noEntitlementWin = new NoInternetConnectionWindow(
                    revitMainWindowHandler,
                    Properties.Resources.String_Revit_SaveAsCloudModelDialogTitle);
                    noEntitlementWin.ShowDialog();
                }
                else 
                {
                    taskDialog.MainInstruction = e.Message;
                    taskDialog.Show();
                }
                throw e;
            }
            // pass all uneticipated checks
            return true;
        }

        /// <summary>
        /// Opens the file or cloud model behind a browser action. action selects audit and workset
        /// options; names other than the ones tested here leave the default OpenOptions. A model
        /// counts as cloud only when both ModelGuid and ProjectGuid are non-empty; otherwise Id is
        /// treated as a user-visible file path. Any exception not handled further down ends in a
        /// task dialog with its message instead of propagating.
        /// </summary>
        public static void OpenModel(UIApplication revitApp, string action, RevitFileInfo revitFileInfo)
        {
            try
            {
                OpenOptions oopts = new OpenOptions();
                // If OpenForeignOption is not set to SkipUnloadChange, 
                // a foreign open action triggers a popup model regeneration cost dilog. This behavior is non-configurable. 
                // By setting the OpenForeignOption to SkipUnloadChange, the popup is skipped.
                oopts.OpenForeignOption = OpenForeignOption.SkipUnloadChange;

                // Audit runs only after the user answers Yes; any other result returns before
                // anything is journaled or opened.
                if (action == @"openAndAudit") 
                {
                    TaskDialog taskDialog = new TaskDialog(Properties.Resources.String_Revit_AuditWarningTitle);
                    taskDialog.TitleAutoPrefix = false;
                    taskDialog.MainInstruction = Properties.Resources.String_Revit_AuditWarningMessage;
                    taskDialog.CommonButtons = TaskDialogCommonButtons.Yes | TaskDialogCommonButtons.No;
                    var res = taskDialog.Show();
                    if (res == TaskDialogResult.Cancel || res == TaskDialogResult.Close || res == TaskDialogResult.No)
                    {
                        return;
                    }
                    else
                    {
                        oopts.Audit = true;
                    }
                }
                // Since action holds a single name, an audited open never gets a workset
                // configuration.
                if (action == "openWithAllWorksets")
                {
                    WorksetConfiguration config = new WorksetConfiguration(WorksetConfigurationOption.OpenAllWorksets);
                    oopts.SetOpenWorksetsConfiguration(config);
                }
                else if (action == "openWithEditableWorksets")
                {
                    //Experiment!
                    WorksetConfiguration config = new WorksetConfiguration((WorksetConfigurationOption)OpenEditableWorksets);
                    oopts.SetOpenWorksetsConfiguration(config);
                }
                else if (action == "openWithSpecifyWorksets")
                {
                    WorksetConfiguration config = new WorksetConfiguration((WorksetConfigurationOption)SpecifyWorksets);
                    oopts.SetOpenWorksetsConfiguration(config);
                }

                // The request is journaled before sign-in and opening, so it is recorded even if
                // those later fail or stop.
                JournalItem journalItem = new JournalItem(revitFileInfo.Id, revitFileInfo.ProjectGuid, revitFileInfo.ModelGuid, revitFileInfo.DisplayName);
                string jsonJournalItemString = JsonConvert.SerializeObject(journalItem);
                // With the EnableCloudWorkflowTestAutomation debug mode, the event goes through
                // the browser's journal event; otherwise it is written as a ribbon event of the
                // form OpenDocumentEvent:action:json.
                if (Application.IsDebugModeSet("EnableCloudWorkflowTestAutomation"))
                {
                    ModelBrowserApplication.m_webviewer.browser.RaiseBrowserJournalEvent(new BrowserOpenModelRoutedEventArgs(
                       AddInJournalEnabledBrowser<RevitHomeBrowserType>.BrowserJournalEvent, action, jsonJournalItemString));
                }
                else
                {
                    UIFrameworkServices.JournalService.journalRibbonEvent(ModelBrowserAddinEvent.OpenDocumentEvent + ":" + action + ":" + jsonJournalItemString);
                }
                // Both GUIDs must be present to take the cloud path; if sign-in fails, the method
                // returns without opening.
                if (!string.IsNullOrEmpty(revitFileInfo.ModelGuid) && !string.IsNullOrEmpty(revitFileInfo.ProjectGuid))
                {   
                    // HandleSSO if cannot handle,  leave the function
                    if (!Utility.HandleSSOForCloudWorkflow())
                        return;


                    StringBuilder commentBuilder = new StringBuilder();
                    commentBuilder.Append(string.Format("Open Cloud Model Method: {0}, ", action));
                    commentBuilder.Append(string.Format("Model Guid: {0}, ", revitFileInfo.ModelGuid));
                    commentBuilder.Append(string.Format("Project Guid: {0}.", revitFileInfo.ProjectGuid));

                    // The journal comment is written before opening, so it remains even if the
                    // open fails.
                    revitApp.Application.WriteJournalComment(commentBuilder.ToString(), true);
                    OpenCloudModel(revitApp, revitFileInfo.DisplayName, revitFileInfo.ModelType, revitFileInfo.ProjectGuid, revitFileInfo.ModelGuid, oopts);
                    // Analytics is collected whenever OpenCloudModel returns, including after it
                    // reported an error through OpenModelScope.
                    ModelBrowserAdpAnalytics.Instance.collectOpenCloudModelData(action);
                }
                else
                {
                    string filePath = revitFileInfo.Id;
                    try
                    {
                        ModelPath projectPath = ModelPathUtils.ConvertUserVisiblePathToModelPath(filePath);
                        // The open is posted as a command rather than run immediately; errors from
                        // path conversion or posting go to NonCloudModelExceptionsHandler with the
                        // path.
                        revitApp.PostFileOpenCommand(projectPath);
                    }
                    catch (Exception ex)
                    {
                        // Original module can capture the exceptions, we can reuse that when open non-cloud model
                        NonCloudModelExceptionsHandler.handleExceptions(ex, filePath);
                    }
                }
            }
            catch (Exception ex)
            {
                TaskDialog.Show("Revit", ex.Message);
            }
        }

        /// <summary>
        /// Opens a cloud model by GUIDs, or activates it if this session already has it open.
        /// Example: modelName Tower becomes Tower.rvt. The GUID strings are parsed with new Guid,
        /// so a malformed one throws before the scope is created and reaches OpenModel's catch. For
        /// single-user models, opening stops with a model-in-use message when another user owns the
        /// current session. Errors inside the scope are reported through svc.handleError rather
        /// than thrown.
        /// </summary>
        static void OpenCloudModel(UIApplication revitApp, string modelName, string modelType, string projectGuid, string modelGuid, OpenOptions oopts)
        {
            // Add .rvt if not already there
            if (!modelName.EndsWith(sRvtExtension))
            {
                modelName += sRvtExtension;
            }
            Guid projId = new Guid(projectGuid);
            Guid modelId = new Guid(modelGuid);
            // An already open document is reactivated with the same options instead of being
            // opened again.
            ModelPath targetModelPath = isCloudModelAlreadyOpened(revitApp.Application, projId, modelId);
            if (targetModelPath != null)
            {
                revitApp.OpenAndActivateDocument(targetModelPath, oopts, false);
                return;
            }

            // Only the exact modelType string singleuser triggers the session-owner check.
            bool isSingleUserModel = modelType == "singleuser";
            using (var svc = new OpenModelScope(revitApp, modelName, isSingleUserModel))
            {
                try
                {
                    var sessionUsername = string.Empty;
                    targetModelPath = ModelPathUtils.ConvertCloudGUIDsToCloudPath(projId, modelId);
                    if (isSingleUserModel)
                    {
                        string sessionOwnerFullUserName = ModelUtils.GetSingleUserModelCurrentSessionOwner(targetModelPath).ToString();
                        sessionUsername = sessionOwnerFullUserName;
                        // Opening continues when the owner string is empty or equals the current
                        // Username; only a different owner stops it.
                        if (sessionOwnerFullUserName != string.Empty && sessionUsername != revitApp.Application.Username)
                        {
                            string instruction = String.Format(Properties.Resources.String_Revit_ModelinUseMainInstruction, sessionUsername, modelName);
                            svc.handleError(instruction, Properties.Resources.String_Revit_ModelinUseMainContent);
                            return;
                        }
                    }

                    revitApp.OpenAndActivateDocument(targetModelPath, oopts, false);
                }
                catch (System.Exception exception)
                {
                    svc.handleError(exception, revitApp.Application);
                }
            }
        }
        /// <summary>
        /// Scans open documents for a cloud model whose project and model GUIDs both match and
        /// returns the first one's cloud path; a null app or no match returns null.
        /// </summary>
        public static Autodesk.Revit.DB.ModelPath isCloudModelAlreadyOpened(Autodesk.Revit.ApplicationServices.Application app, Guid projectGuid, Guid modelGuid)
        {
            if (app != null)
            {
                Autodesk.Revit.DB.DocumentSet docs = app.Documents;
                foreach (Autodesk.Revit.DB.Document doc in docs)
                {
                    if (doc.IsModelInCloud)
                    {
                        Autodesk.Revit.DB.ModelPath cloudPath = doc.GetCloudModelPath();
                        if (cloudPath.GetProjectGUID().Equals(projectGuid))
                        {
                            if (cloudPath.GetModelGUID().Equals(modelGuid))
                            {
                                return cloudPath;
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Fire-and-forget: reports None when login is not valid or the fetch throws, since the
        /// exception is swallowed. The event carries the flags enum as its integer value, so
        /// combined flags arrive as one number. After the await the dispatch may run off the
        /// calling thread.
        /// </summary>
        public static async void CheckUserAuthorization()
        {
            Entitlements entitlements = Entitlements.None;
            if (ModelBrowserDB.Utility.isLoginValid())
            {
                try
                {
                    entitlements = await getEntitlement().ConfigureAwait(continueOnCapturedContext: false);
                }
                catch (Exception) { }
            }
            ModelBrowserApplication.HostInterop.DispatchEvent("EntitlementChanged", (int)entitlements);
        }

        /// <summary>
        /// Resumes without the caller's context. Nested AggregateExceptions are unwrapped to the
        /// first non-aggregate inner exception, which is rethrown; other exception types pass
        /// through unchanged.
        /// </summary>
        public async static Task<Entitlements> getEntitlement()
        {
            Entitlements entitlement;
            try
            {
                entitlement = await ManagementClientWrapper.GetEntitlementsAsync().ConfigureAwait(continueOnCapturedContext: false);
            }
            catch (AggregateException aex)
            {
                Exception ex = aex;
                while (ex is AggregateException)
                    ex = ex.InnerException;
                throw ex;
            }
            return entitlement;
        }
        /// <summary>
        /// Bit test: true only if the CloudWorkshared flag is set, whatever other flags are
        /// present; None gives false.
        /// </summary>
        public static bool isCloudWorksharedEntitlement(Autodesk.Revit.DB.Collaborate.Interface.Entitlements entitlements)
        {
            return (entitlements & Entitlements.CloudWorkshared) == Entitlements.CloudWorkshared;
        }

        public static bool isCloudEntitlement(Autodesk.Revit.DB.Collaborate.Interface.Entitlements entitlements)
        {
            return (entitlements & Entitlements.CloudModel) == Entitlements.CloudModel;
        }

        /// <summary>
        /// Same fetch and unwrapping as getEntitlement; true when either the CloudWorkshared or the
        /// CloudModel flag is set.
        /// </summary>
        public async static Task<bool> isAuthorized()
        {
            Entitlements entitlements;
            try
            {
                entitlements = await ManagementClientWrapper.GetEntitlementsAsync().ConfigureAwait(continueOnCapturedContext: false);
            }
            catch (AggregateException aex)
            {
                Exception ex = aex;
                while (ex is AggregateException)
                    ex = ex.InnerException;
                throw ex;
            }

            return (entitlements & Entitlements.CloudWorkshared) == Entitlements.CloudWorkshared 
                || (entitlements & Entitlements.CloudModel) == Entitlements.CloudModel;
        }

        /// <summary>
        /// Get the Gateway end point for C4R.
        /// </summary>
        /// <returns></returns>
        public static string getC4RGatewayUrl()
        {
            // Stays empty when no Gateway endpoint is configured or reading settings throws.
            string endpointUrl = string.Empty;
            try
            {
                Autodesk.Bcg.Configuration.EndpointElement endpoint = Autodesk.Bcg.Configuration.Settings.EndpointSettings.Endpoints.GetEndpoint("Gateway");
                if (endpoint != null)
                {
                    endpointUrl = endpoint.Scheme + "://" + endpoint.Host + ":" + endpoint.Port;
                }
            }
            catch (System.Exception ex)
            {
                endpointUrl = string.Empty;
            }
            return endpointUrl;
        }

    }
}
