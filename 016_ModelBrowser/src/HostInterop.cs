/*
 * A host object for the model browser's CefSharp web pages, which call these methods and receive
 * results through IJavascriptCallback callbacks. Plain queries, such as login state, tokens,
 * server stack, product info and recent files, are answered directly. Work that needs Revit's API
 * context (opening models, running commands, sending analytics) is wrapped in IExternalEventWorker
 * objects and queued on the shared ExternalEventsManager; queuing is all that happens before these
 * calls return. The save-as flow relies on SetSaveAsWindow having stored the dialog; the page's OK
 * and Cancel calls are then marshalled onto that window's dispatcher and close it by setting
 * DialogResult. Events flow back to the page through the single callback stored by
 * SetEventDispatcher, which AdWebServicesObserver uses to report login and server changes.
 */
using System;
using CefSharp;
using ModelBrowserDB;
using ModelBrowser.Journal;
using Newtonsoft.Json;
using Autodesk.Revit;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using CEFRevitUtils.APIHandlers;
using Autodesk.UI.Windows;
using Utility = ModelBrowserDB.Utility;
using UIFrameworkServices;
using Autodesk.Revit.UI.Events;
using System.Collections.Generic;
using RevitApplication = Autodesk.Revit.ApplicationServices.Application;

namespace ModelBrowser
{
    public class HostInterop
    {
        #region APIs for Model Browser

        /// <summary>
        /// Customized method for model browser, checking user login states: online or offline
        /// Using ModelBrowserDB utility rather than C4RDB utility
        /// </summary>
        /// <returns></returns>
        public bool IsLoginValid()
        {
            // While a journal file is playing back, this always reports not logged in, whatever
            // the real session state.
            if (UIFrameworkServices.JournalService.filePlaying())
            {
                return false;
            }
            return ModelBrowserDB.Utility.isLoginValid();
        }

        /// <summary>
        /// Added by Model Browser. Return saveas dialog.
        /// </summary>
        /// <returns></returns>
        public SaveAsCloudModelWindow SaveasWindow
        {
            // Null until SetSaveAsWindow has been called.
            get { return m_saveasWindow; }
        }

        /// <summary>
        /// Save AsCloudModel Model Page specific APIs
        /// </summary>
        /// <param name="modelPathJson"></param>
        internal void _saveAsDialogOnOK(IDictionary<string, object> modelPathJson)
        {
            try
            {
                // Each of the five keys must be present with a non-null value. A missing key
                // throws KeyNotFoundException and a null value throws NullReferenceException; both
                // land in the catch below, so DialogResult is never set and the dialog stays open.
                // The model name is read from "fileName" and the folder from "foldId".
                m_saveasWindow.AccountId = modelPathJson[accountIdKey].ToString();
                m_saveasWindow.ProjectId = modelPathJson[projectIdKey].ToString();
                m_saveasWindow.ProjectName = modelPathJson[projectNameKey].ToString();
                m_saveasWindow.FolderId = modelPathJson[folderIdKey].ToString();
                m_saveasWindow.ModelName = modelPathJson[modelNameKey].ToString();
                // The journal event records all five chosen values before DialogResult closes the
                // window.
                m_saveasWindow.browser.RaiseBrowserJournalEvent(new BrowserSaveRoutedEventArgs(CEFRevitUtils.Journaling.AddInJournalEnabledBrowser<SaveAsCloudModelBrowserType>.BrowserJournalEvent,
                m_saveasWindow.AccountId, m_saveasWindow.ProjectId, m_saveasWindow.ProjectName, m_saveasWindow.FolderId, m_saveasWindow.ModelName));
                // Setting DialogResult on a window shown with ShowDialog closes it, and the true
                // result tells the opener that a location was chosen.
                m_saveasWindow.DialogResult = true;
            }
            catch (Exception ex)
            {
                // Failures are logged to the journal and also queued for analytics through
                // LogJournalComment; nothing is reported back to the page.
                LogJournalComment("Failed to save model to cloud - " + ex.Message);
            }
        }

        /// <summary>
        /// Save AsCloudModel Model Page specific APIs
        /// </summary>
        /// <param name="modelPathJson"></param>
        public void saveAsDialogOnOK(IDictionary<string, object> modelPathJson)
        {
            // When no save-as dialog is registered, the call is silently ignored.
            if (m_saveasWindow == null)
            {
                return;
            }

            // BeginInvoke queues the work on the dialog's UI thread and returns at once, because
            // window properties may only be set on that thread. Any exception from
            // _saveAsDialogOnOK therefore never reaches the page.
            m_saveasWindow.Dispatcher.BeginInvoke((Action)(() =>
            {
                _saveAsDialogOnOK(modelPathJson);
            }));
        }

        /// <summary>
        /// Save AsCloudModel Model Page specific APIs
        /// </summary>
        internal void _saveAsDialogOnCancel()
        {
            // No null check or catch here; this relies on the public wrapper having checked
            // m_saveasWindow.
            m_saveasWindow.browser.RaiseBrowserJournalEvent(new BrowserCancelRoutedEventArgs(CEFRevitUtils.Journaling.AddInJournalEnabledBrowser<SaveAsCloudModelBrowserType>.BrowserJournalEvent));
            // A false DialogResult closes the dialog and tells the opener that the user cancelled.
            m_saveasWindow.DialogResult = false;
        }

        /// <summary>
        /// Save AsCloudModel Model Page specific APIs
        /// </summary>
        public void saveAsDialogOnCancel()
        {
            if (m_saveasWindow == null)
            {
                return;
            }

            m_saveasWindow.Dispatcher.BeginInvoke((Action)(() =>
            {
                _saveAsDialogOnCancel();
            }));
        }

        /// <summary>
        /// Returns the current user's OAuth2 access token.
        /// </summary>
        public string GetOAuth2Token()
        {
            string t = null;
            var siteEnv = AdWebServicesBase.GetInstance();
            if (siteEnv != null)
            {
                t = siteEnv.GetOAuth2AccessToken();
            }
            // An empty token is treated like a missing service, so the page receives an exception
            // instead of an unusable token.
            if (t == null || t.Length == 0)
            {
                throw new Exception("GetOAuth2Token failed");
            }
            return t;
        }

        public string GetUserId()
        {
            string userId = null;
            var siteEnv = AdWebServicesBase.GetInstance();
            if (siteEnv != null)
            {
                // A null user id from a live service is returned as is; the method throws only
                // when there is no service instance.
                userId = siteEnv.GetUserId();
            }
            else
            {
                throw new Exception("GetUserId failed");
            }
            return userId;
        }

        public bool IsUsingStagingServer()
        {
            // Without a service instance, this reports production (false) rather than throwing.
            bool isUsingStaging = false;

            var siteEnv = AdWebServicesBase.GetInstance();
            if (siteEnv != null)
            {
                isUsingStaging = siteEnv.IsUsingStagingServer();
            }

            return isUsingStaging;
        }

        /// <summary>
        /// Get C4R Server Stack Type - could be Development, Test, Staging, and Production
        /// </summary>
        public string getC4RStackType()
        {
            return Utility.GetC4RStackType().ToString();
        }

        /// <summary>
        /// Get C4R Gateway Url.
        /// </summary>
        public string getC4RGatewayUrl()
        {
            return Utility.getC4RGatewayUrl();
        }

        /// <summary>
        /// Sign the url with the OAuth credentials of the current user.
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public string GetSignedOAuthUrl(string url)
        {
            string t = null;
            var siteEnv = AdWebServicesBase.GetInstance();

            if (siteEnv != null)
            {
                // Signs a plain GET with no extra parameters, an empty content type and an empty
                // body, putting the signature in the query string.
                List<RequestParam> List = new List<RequestParam>();
                string contentType = "";
                string body = "";

                t = siteEnv.SignRequest(url, List, HttpMethod.Get, ParsingMode.QueryString, contentType, body);
            }
            // As with GetOAuth2Token, a missing service and an empty signed URL both end in the
            // same exception.
            if (t == null || t.Length == 0)
            {
                throw new Exception("GetSignedOAuthUrl failed");
            }
            return t;
        }

        /// <summary>
        /// Check User Authorization
        /// </summary>
        public void CheckUserAuthorization()
        {
            Utility.CheckUserAuthorization();
        }

        /// <summary>
        /// Do open cloud model, only support open the latest live model
        /// </summary>
        /// <param name="item"></param>
        public void OpenModel(string action, string item, bool isJournalReplay = false)
        {
            // The item JSON is not parsed here. OpenModelWorker deserializes it later, inside the
            // Revit API context.
            OpenModelWorker worker = new OpenModelWorker(action, item);
            worker.IsJournalReplay = isJournalReplay;
            var bSubmit = m_extEventsMgr.Execute(worker);
            // False means the worker could not be queued. Failures while actually opening the
            // model happen later, inside the worker, and are not reported through this call.
            if (!bSubmit)
            {
                throw new Exception("Open cloud model failed");
            }
        }

        /// <summary>
        /// Run Revit command
        /// </summary>
        /// <param name="cmd"></param>
        public void PostCommand(string cmd)
        {
            // Any command name is accepted here; names the worker does not recognise are ignored
            // when it runs.
            PostCommandWorker worker = new PostCommandWorker(cmd);
            var bSubmit = m_extEventsMgr.Execute(worker);
            if (!bSubmit)
                throw new Exception("PostCommand: " + cmd + "  failed");
        }
        #endregion // APIs for Model Browser


        #region Previouly WebViewer WorkFlow


        /// <summary>
        /// Set the javascript dispatcher for sending event from CLR to webview side.
        /// </summary>
        /// <param name="javascriptCallback"></param>
        public void SetEventDispatcher(IJavascriptCallback javascriptCallback)
        {
            // The previous callback is disposed before being replaced, so at most one dispatcher
            // is held at a time.
            if (m_eventDispatcher != null)
            {
                m_eventDispatcher.Dispose();
            }
            m_eventDispatcher = javascriptCallback;
        }

        /// <summary>
        /// Dispatch event to the javascript side.
        /// </summary>
        public void DispatchEvent(params object[] parameters)
        {
            // Fire and forget: the event is dropped with no error when no callback is set or the
            // callback can no longer run. The returned task is not awaited.
            if (m_eventDispatcher != null && m_eventDispatcher.CanExecute)
            {
                m_eventDispatcher.ExecuteAsync(parameters);
            }
        }

        /// <summary>
        /// Launch help for the specify page.
        /// </summary>
        /// <param name="contextID"></param>
        public void LaunchHelp(string contextID)
        {
            ContextualHelp contextHelp;
            contextHelp = new ContextualHelp(ContextualHelpType.RcpUrl, contextID);
            contextHelp.Launch();
        }

        /// <summary>
        /// Get recent Revit files in Json string format.
        /// </summary>
        /// <returns></returns>
        public string GetAllRecentFiles()
        {
            List<RevitFileInfo> allRecentFiles = new List<RevitFileInfo>();
            // The result is serialized with indentation into the JSON string the page parses.
            allRecentFiles = RecentFilesUtil.GetAllRecentFiles();

            // convert the item into json objecte
            return JsonConvert.SerializeObject(allRecentFiles, Formatting.Indented);
        }

        /// <summary>
        /// Revit product info
        /// </summary>
        public RevitProductInfo RevitProductInfo {get;set;}

        public string GetRevitProductInfo()
        {
            string productInfo = string.Empty;
            // Gives an empty string, not "null", while RevitProductInfo is unset.
            if(this.RevitProductInfo != null)
                productInfo = JsonConvert.SerializeObject(this.RevitProductInfo);
            return productInfo;
        }

        /// <summary>
        /// Get debug mode for the Revit.
        /// </summary>
        /// <param name="debugModeName"></param>
        /// <returns></returns>
        public bool IsDebugModeEnabled(string debugModeName)
        {
            // "SingleUserWorkflow" is always treated as enabled.
            if (debugModeName == "SingleUserWorkflow")
            {
                return true;
            }
            // Every other name is forwarded to Revit's static debug-mode check.
            return Autodesk.Revit.ApplicationServices.Application.IsDebugModeSet(debugModeName);
        }
        
        /// <summary>
        /// Get locale of the Revit.
        /// </summary>
        /// <returns></returns>
        public string GetLanguage()
        {
            // Requires RevitProductInfo to be set; unlike GetRevitProductInfo, this getter and the
            // ones below read it without a null check.
            return this.RevitProductInfo.Language;
        }

        /// <summary>
        /// Get Project template categories APIs.
        /// </summary>
        /// <returns></returns>
        public string GetCategories()
        {
            // Serializes only the template categories from the stored product info.
            return JsonConvert.SerializeObject(this.RevitProductInfo.Categories);
        }

        /// <summary>
        /// Get the product version of the Revit.
        /// </summary>
        /// <returns></returns>
        public string GetProductVersion()
        {
            return this.RevitProductInfo.ProductVersion;
        }

        /// <summary>
        /// Added by Model Browser. Get the default local folder for saving file.
        /// </summary>
        /// <returns></returns>
        public string GetDefaultLocalSavingFolder()
        {
            return Autodesk.Revit.UI.RecentFileProvider.GetDefaultLocalSavingFolder();
        }

        /// <summary>
        /// If show default homepage on webview based Recent files dialog.
        /// </summary>
        /// <returns>Default false, Don't show default homepage; 
        /// True, show default homepage; </returns>
        public bool IsRecentFilePageDisabled()
        {
            return this.RevitProductInfo.IsRecentFilePageDisabled;
        }

        /// <summary>
        /// API for MCPTool to install and delete contents.
        /// </summary>
        /// <param name="contentData"></param>
        public void LoadContent(string contentData)
        {
           // Hands the raw content string and the shared events manager to the content loader.
           ContentDeliveryBase.Loader.LoadContent(contentData, m_extEventsMgr);
        }

        /// <summary>
        /// Because this is async void, the caller cannot await it or see its exceptions; success
        /// and failure are reported only through the two callbacks.
        /// </summary>
        public async void PublishModelLatestVersion(string projectId, string modelId, IJavascriptCallback onSuccess, IJavascriptCallback onFailure)
        {
            try
            {
                // A string that is not a GUID throws FormatException here, and the message goes to
                // onFailure.
                Guid projGuiId = new Guid(projectId);
                Guid fileGuId = new Guid(modelId);
                // ConfigureAwait(false) lets the callback below run on a thread-pool thread
                // instead of the caller's context.
                string publishUrl = await m_VersioningServiceClient.publishModelLatestVersion(projGuiId, fileGuId).ConfigureAwait(false);
                if (onSuccess != null && onSuccess.CanExecute)
                {

                    await onSuccess.ExecuteAsync(publishUrl);

                }
            }
            catch (Exception ex)
            {
                if (onFailure != null && onFailure.CanExecute)
                {
                    // When onFailure is null or can no longer run, the error is dropped with no
                    // trace.
                    await onFailure.ExecuteAsync(ex.Message);
                }
            }
        }

        public async void GetModelLatestVersionPublishInfo(string projectId, string modelId, IJavascriptCallback onSuccess, IJavascriptCallback onFailure)
        {
            try
            {
                Guid projGuiId = new Guid(projectId);
                Guid fileGuId = new Guid(modelId);
                // Same shape as PublishModelLatestVersion, but it fetches publish information,
                // passing -1 as the version argument.
                string publishInfo = await m_VersioningServiceClient.getModelVersionPublishInfo(projGuiId, fileGuId, -1).ConfigureAwait(false);
                if (onSuccess != null && onSuccess.CanExecute)
                {
                    await onSuccess.ExecuteAsync(publishInfo);
                }
            }
            catch (Exception ex)
            {
                if (onFailure != null && onFailure.CanExecute)
                {
                    await onFailure.ExecuteAsync(ex.Message);
                }
            }
        }

        public async void GetModelSWCStatusAsync(string projectId, string modelId, IJavascriptCallback onSuccess, IJavascriptCallback onFailure)
        {
            try
            {
                Guid projGuId = new Guid(projectId);
                Guid fileGuId = new Guid(modelId);
                // No ConfigureAwait here, so the continuation resumes on the captured context, if
                // there is one.
                ModelBrowserDB.C4R.SWCStatus swcStatus = await m_ManagementServiceClient.getModelSWCStatusAsync(projGuId, fileGuId);
                // A null status runs neither callback, so the page gets no answer in that case.
                if (swcStatus != null && onSuccess != null && onSuccess.CanExecute)
                {
                    // The status object is sent as indented JSON text, not as an object.
                    string swcStatusJsonString = JsonConvert.SerializeObject(swcStatus, Formatting.Indented);
                    await onSuccess.ExecuteAsync(swcStatusJsonString);
                }
            }
            catch (Exception ex)
            {
                if (onFailure != null && onFailure.CanExecute)
                {
                    await onFailure.ExecuteAsync(ex.Message);
                    return;
                }
            }
        }

        #endregion
        #region Journal
        /// <summary>
        /// Add a comment to the Revit journal and collect it for analytics.
        /// </summary>
        /// <param name="comment"></param>
        public void LogJournalComment(string comment)
        {
            // Writes to the journal right away. The analytics copy is only queued, and a false
            // result from Execute is ignored, so a failure to queue goes unnoticed.
            UIFrameworkServices.JournalService.outputComment(comment);
            CollectExceptionToADPWorker worker = new CollectExceptionToADPWorker(comment);
            m_extEventsMgr.Execute(worker);
        }
        #endregion  // Journal

        #region private memebers
        /// <summary>
        /// The process-wide manager instance; every worker in this file is queued through it.
        /// </summary>
        ExternalEventsManager m_extEventsMgr = ExternalEventsManager.Instance;

        /// <summary>
        /// One client of each kind per HostInterop, reused by every call.
        /// </summary>
        ModelBrowserDB.C4R.VersioningServiceClient m_VersioningServiceClient = new ModelBrowserDB.C4R.VersioningServiceClient();
        ModelBrowserDB.C4R.ManagementServiceClient m_ManagementServiceClient = new ModelBrowserDB.C4R.ManagementServiceClient();

        private IJavascriptCallback m_eventDispatcher = null;
        private SaveAsCloudModelWindow m_saveasWindow = null;

        internal void SetSaveAsWindow(SaveAsCloudModelWindow win)
        {
            m_saveasWindow = win;
        }

        /// <summary>
        /// These must match, character for character, the property names in the JSON the save-as
        /// page sends.
        /// </summary>
        internal const string accountIdKey = "accountId";
        internal const string modelNameKey = "fileName";
        internal const string folderIdKey = "foldId";
        internal const string projectIdKey = "projectId";
        internal const string projectNameKey = "projectName";

        #endregion private memebers
    }

    /// <summary>
    /// For AdWebServicesObserver class event triggering
    /// </summary>
    class AdWebServicesObserver : Autodesk.Revit.SSONET.IAdWebServicesObserver
    {
        /// <summary>
        /// Listens for the model browser opening when an application is given; with null, only the
        /// login callbacks below are active.
        /// </summary>
        public AdWebServicesObserver(UIControlledApplication app, WebViewer webViewer)
        {
            m_uiApp = app;
            m_webViewer = webViewer;
            if (m_uiApp != null)
            {
                m_uiApp.ModelBrowserIsOpenChanged += modelBrowserIsOpenChanged;
            }
        }

        private void modelBrowserIsOpenChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            // Only a change to open is forwarded; closing sends nothing to the page.
            bool isOpen = (bool)e.NewValue;
            if (isOpen)
            {
                // Goes through the static HostInterop, so the event is dropped if no dispatcher
                // has been set.
                ModelBrowserApplication.HostInterop.DispatchEvent("ModelBrowserOpened");
            }
        }

        public bool AboutToLogout()
        {
            // Never blocks a logout.
            return true;
        }

        public void AccountCreated()
        {
        }

        public Guid GetId()
        {
            // Fixed identifier returned for this observer.
            return new Guid("7C2C83E7-EFF1-4946-9C8D-168A6F1DB831");
        }

        public void LoggedIn()
        {
            // This and the other login callbacks forward a fixed event name to the page and carry
            // no data.
            ModelBrowserApplication.HostInterop.DispatchEvent("LoggedIn");
        }

        public void LoggedOut()
        {
            ModelBrowserApplication.HostInterop.DispatchEvent("LoggedOut");
        }

        public void LoggingOut()
        {
        }

        public void ServerChanged()
        {
            ModelBrowserApplication.HostInterop.DispatchEvent("ServerChanged");
        }

        public void TokenRefreshed()
        {
        }

        private WebViewer m_webViewer;
        private UIControlledApplication m_uiApp;
    }

    /// <summary>
    /// A queued worker that opens a cloud model inside the Revit API context, using a JSON
    /// description of the model captured when OpenModel was called.
    /// </summary>
    public class OpenModelWorker : IExternalEventWorker
    {
        #region Private Member fields
        private string m_itemJsonString;
        private string m_action;
        #endregion // Private Member fields
        #region public properties
        /// <summary>
        /// Set by HostInterop.OpenModel before queuing; it decides which JSON shape Execute
        /// expects.
        /// </summary>
        public bool IsJournalReplay { get; set; }
        #endregion // public properties
        #region public interfaces
        public OpenModelWorker(string action, string item)
        {
            m_action = action;
            m_itemJsonString = item;
            IsJournalReplay = false;
        }

        public void Execute(UIApplication revitApp)
        {
            if (IsJournalReplay == false)
            {
                // Live path: the JSON is expected to deserialize into a complete RevitFileInfo,
                // which is passed straight to the opener.
                RevitFileInfo item = JsonConvert.DeserializeObject<RevitFileInfo>(m_itemJsonString);
                Utility.OpenModel(revitApp, m_action, item);
            }
            else
            {
                RevitFileInfoExtension item = JsonConvert.DeserializeObject<RevitFileInfoExtension>(m_itemJsonString);
                // Replay path: the model and project GUIDs are resolved again from the project id,
                // folder id and display name instead of being taken from the JSON.
                IDictionary<string, string> modelInfos = RevitApplication.GetCloudModelInformationFromModelPath(item.ProjectId, item.FolderId, item.DisplayName);
                string modelGuid, projectGuid;
                // Both keys must be present with non-empty values. Otherwise nothing is opened and
                // only a journal comment records the failure.
                if (modelInfos.TryGetValue("ModelGuid", out modelGuid) &&
                    modelInfos.TryGetValue("ProjectGuid", out projectGuid) &&
                    (!string.IsNullOrEmpty(modelGuid)) &&
                    (!string.IsNullOrEmpty(projectGuid)))
                {
                    item.ModelGuid = modelGuid;
                    item.ProjectGuid = projectGuid;
                    Utility.OpenModel(revitApp, m_action, item);
                }
                else
                {
                    revitApp.Application.WriteJournalComment("Failed to open the cloud model with the invalid model guid or project guid.", true);
                }
            }
        }

        public string GetName()
        {
            return "OpenCloudModelWorker";
        }
        #endregion // public interfaces
    }

    public class PostCommandWorker : IExternalEventWorker
    {
        private string cmdName;
        public PostCommandWorker(string cmd)
        {
            cmdName = cmd;
        }
        public void Execute(UIApplication revitApp)
        {
            string cmd_Key = null;
            // Maps five page-level names to Revit command ids; any other name returns here and
            // does nothing.
            switch(cmdName)
            {
                case "OpenRevitFile":
                    cmd_Key = "ID_REVIT_FILE_OPEN";
                    break;
                case "NewRevitFile":
                    cmd_Key = "ID_FILE_NEW_CHOOSE_TEMPLATE";
                    break;
                case "OpenFamilyFile":
                    cmd_Key = "ID_FAMILY_OPEN";
                    break;
                case "NewFamilyFile":
                    cmd_Key = "ID_FAMILY_NEW";
                    break;
                case "ToggleModelBrowser":
                    cmd_Key = "ID_REVIT_MODEL_BROWSER";
                    break;
                default:
                    return;
            }
            try
            {
                // Any exception from the command handler is swallowed and replaced by a generic
                // error dialog.
                UIFrameworkServices.CommandHandlerService.invokeCommandHandler(cmd_Key);
            }
            catch
            {
                TaskDialog dlg = new TaskDialog("Revit");
                dlg.MainInstruction = ModelBrowser.Properties.Resources.String_Revit_UnknownErrorOccurred;
                dlg.TitleAutoPrefix = false;
                dlg.CommonButtons = TaskDialogCommonButtons.Close;
                // The footer is a link whose target is "#".
                dlg.FooterText = @"<a href=""#"">" + ModelBrowser.Properties.Resources.String_Revit_HowCanTheProblemBeResolved + @"</a>";
                // A fixed dialog id, which lets this dialog be told apart from other task dialogs.
                dlg.Id = "TaskDialog_Revit_Unknown_Error";
                dlg.Show();
            }

        }

        public string GetName()
        {
            return "PostCommandWorker";
        }
    }


    /// <summary>
    /// A queued worker that hands one message string to the analytics singleton inside the Revit
    /// API context; LogJournalComment creates it for every logged comment.
    /// </summary>
    public class CollectExceptionToADPWorker : IExternalEventWorker
    {
        #region private field
        private string m_strException;
        #endregion
        #region public function
        public CollectExceptionToADPWorker(string strException)
        {
            m_strException = strException;
        }
        #endregion
        #region override IExternalEventWorker
        public void Execute(UIApplication revitApp)
        {
            ModelBrowserAdpAnalytics.Instance.collectExceptionData(m_strException);
        }
        public string GetName()
        {
            return "CollectExceptionToADPWorker";
        }
        #endregion
    }
}
