/*
 * Registers the Model Browser as a Revit external application. OnStartup stores the UI
 * application, fills the shared product info, takes over the Save As Cloud Model command, and
 * hooks document events that dispatch a recent-file change. Heavier setup waits for
 * ApplicationInitialized, where analytics are sent, a WebViewer becomes the Model Browser content,
 * a web-services observer is attached and journal playback of model opening is wired. The command
 * handler runs license, calculation, sign-in and entitlement checks, then a save dialog and an
 * authorization check, before starting the progress dialog that carries out the save.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using UIFramework;
using CefSharp.Wpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Autodesk.Revit.SSONET;
using CEFRevitUtils.APIHandlers;
using Entitlement;
using Autodesk.Revit.DB.Visual;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB.Collaborate.Interface;
using ModelBrowser.WorksharingUI;
using ModelBrowser.WorksharingUI.Utils;
using CEFRevitUtils;

using System.Security.Cryptography;
using System.Text;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB.Analysis;

namespace ModelBrowser
{
    /// <summary>
    /// The playback handler expects entries made of this name, one space, a display name, a colon
    /// and JSON.
    /// </summary>
    class ModelBrowserAddinEvent
    {
        public static String OpenDocumentEvent = "ModelBrowserOpenDocumentEvent";
    }

    class ModelBrowserApplication : IExternalApplication
    {
        /// <summary>
        /// Set in OnStartup and read later by AppInitializedHandler and onOpenDocumentPlayback,
        /// which run after startup.
        /// </summary>
        private UIControlledApplication uiApp = null;
        /// <summary>
        /// Stays null when no web-services instance exists at initialization; OnShutdown removes it
        /// by id only when it was set.
        /// </summary>
        private AdWebServicesObserver adWSObserver = null;
        private static HostInterop m_hostInterop;
        internal static WebViewer m_webviewer = null;
        /// <summary>
        /// Created on first access and shared by all instances; OnStartup fills its
        /// RevitProductInfo before subscribing the document events that dispatch through it.
        /// </summary>
        public static HostInterop HostInterop
        {
            get
            {
                if (m_hostInterop == null)
                {
                    m_hostInterop = new HostInterop();
                }

                return m_hostInterop;
            }
        }

        /// <summary>
        /// Work that needs an initialized Revit is deferred to AppInitializedHandler; this method
        /// registers services and handlers and stores uiApp for that handler.
        /// </summary>
        public Result OnStartup(UIControlledApplication uiApp)
        {
            EntitlementExternalServer.Register();
            OpenModelObserver.registerSingleton(uiApp.getUIApplication());
            Autodesk.Revit.ApplicationServices.ControlledApplication application = uiApp.ControlledApplication;
            application.ApplicationInitialized += AppInitializedHandler;
            this.uiApp = uiApp;

            RevitProductInfo info = InitializeProductInfo(application);
            HostInterop.RevitProductInfo = info;

            // Binding the built-in command lets CanExecute decide when Save As Cloud Model is
            // enabled and routes its execution to this add-in's handler.
            RevitCommandId saveCloudModelCmdId = RevitCommandId.LookupCommandId("ID_REVIT_FILE_SAVE_AS_CLOUD_MODEL");
            AddInCommandBinding bindingSaveasCloudModelCmd = uiApp.CreateAddInCommandBinding(saveCloudModelCmdId);
            bindingSaveasCloudModelCmd.Executed += bindingSaveasCloudModelCmd_Executed;
            bindingSaveasCloudModelCmd.CanExecute += bindingSaveasCloudModelCmd_CanExecute;

            // All four events dispatch the same RecentFileChanged event through HostInterop,
            // whichever document was involved.
            application.DocumentOpened += DocumentOpened;
            application.DocumentSaved += DocumentSaved;
            application.DocumentSavedAs += DocumentSavedAs;
            application.DocumentSynchronizedWithCentral += DocumentSynchronizedWithCentral;

            return Result.Succeeded;
        }

        private static RevitProductInfo InitializeProductInfo(Autodesk.Revit.ApplicationServices.ControlledApplication application)
        {
            RevitProductInfo info = new RevitProductInfo();
            info.Language = LocaleHelper.convertLanguage(application.Language.ToString());
            info.ProductType = application.Product;
            info.ProductVersion = application.VersionNumber;
            info.IsRecentFilePageDisabled = RecentFileProvider.IsRecentFilePageDisabled();
            info.Categories = LocaleHelper.GetCategories();
            return info;
        }

        // If Revit Save na, Save as happens, it will trial this event to update the recent file list.
        private void DocumentSavedAs(object sender, Autodesk.Revit.DB.Events.DocumentSavedAsEventArgs e)
        {
            HostInterop.DispatchEvent("RecentFileChanged");
        }

        private void DocumentSaved(object sender, Autodesk.Revit.DB.Events.DocumentSavedEventArgs e)
        {
            HostInterop.DispatchEvent("RecentFileChanged");
        }

        private void DocumentSynchronizedWithCentral(object sender, Autodesk.Revit.DB.Events.DocumentSynchronizedWithCentralEventArgs e)
        {
            HostInterop.DispatchEvent("RecentFileChanged");
        }

        private void DocumentOpened(object sender, Autodesk.Revit.DB.Events.DocumentOpenedEventArgs e)
        {
            HostInterop.DispatchEvent("RecentFileChanged");
        }

        /// <summary>
        /// Undoes the startup registrations: the observer singleton, the external event handlers,
        /// the web-services observer and the four document events.
        /// </summary>
        public Result OnShutdown(UIControlledApplication uiApp)
        {
            OpenModelObserver.unregisterSingleton();
            CEFRevitUtils.APIHandlers.ExternalEventsManager.Instance.Destroy();

            Autodesk.Revit.AdWebServicesBase adWSBase = Autodesk.Revit.AdWebServicesBase.GetInstance();
            if (adWSBase != null)
            {
                if (adWSObserver != null)
                {
                    adWSBase.RemoveObserver(adWSObserver.GetId());
                }
            }

            Autodesk.Revit.ApplicationServices.ControlledApplication application = uiApp.ControlledApplication;
            application.DocumentOpened -= DocumentOpened;
            application.DocumentSaved -= DocumentSaved;
            application.DocumentSavedAs -= DocumentSavedAs;
            application.DocumentSynchronizedWithCentral -= DocumentSynchronizedWithCentral;

            return Result.Succeeded;
        }

        /// <summary>
        /// The analytics object must receive uiApp before collectInitialData, or that call returns
        /// without sending; Model Browser is reported as enabled, and the recent-file flag is the
        /// inverse of IsRecentFilePageDisabled.
        /// </summary>
        private void AppInitializedHandler(object send, Autodesk.Revit.DB.Events.ApplicationInitializedEventArgs evtArgs)
        {
            ModelBrowserAdpAnalytics.Instance.setApplication(uiApp);
            ModelBrowserAdpAnalytics.Instance.collectInitialData(true, !HostInterop.RevitProductInfo.IsRecentFilePageDisabled);
            // The flag passed to RegisterHandlers is whether the EnableCloudWorkflowTestAutomation
            // debug mode is set.
            ExternalEventsManager.Instance.RegisterHandlers(Autodesk.Revit.ApplicationServices.Application.IsDebugModeSet("EnableCloudWorkflowTestAutomation"));

            if (uiApp != null)
            {
                // Stored in the static m_webviewer and also passed to the observer, so both work
                // with the same viewer instance.
                m_webviewer = new WebViewer();
                uiApp.SetModelBrowserContent(m_webviewer);
                Autodesk.Revit.AdWebServicesBase adWSBase = Autodesk.Revit.AdWebServicesBase.GetInstance();
                if (adWSBase != null)
                {
                    adWSObserver = new AdWebServicesObserver(uiApp, m_webviewer);
                    adWSBase.AddObserver(adWSObserver);
                }
                registerOpenDocumentHandler(send, evtArgs);
            }
        }

        private void registerOpenDocumentHandler(System.Object sender, System.EventArgs e)
        {
            JournalRibbonEvent.registerPlayBackHandler(ModelBrowserAddinEvent.OpenDocumentEvent, onOpenDocumentPlayback);
        }

        /// <summary>
        /// Parses a playback entry and opens the model. For "ModelBrowserOpenDocumentEvent Tower
        /// A:{"id":"42"}", the prefix plus one space is skipped, leaving "Tower A:{"id":"42"}". The
        /// first colon, at index 7, splits this into the display name "Tower A" and the JSON, which
        /// is deserialized into RevitFileInfo. Because the split is at the first colon, the JSON
        /// may contain colons but the display name may not.
        /// </summary>
        private void onOpenDocumentPlayback(String journalStr)
        {
            if (!journalStr.StartsWith(ModelBrowserAddinEvent.OpenDocumentEvent))
            {
                return;
            }

            String journalData = journalStr.Substring((ModelBrowserAddinEvent.OpenDocumentEvent + " ").Length);
            // Without a colon, IndexOf returns -1 and Substring(0, -1) throws
            // ArgumentOutOfRangeException.
            int index = journalData.IndexOf(':');
            String modelDisplayName = journalData.Substring(0, index);
            String jsonString = journalData.Substring(index + 1);

            RevitFileInfo revivtFileInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<RevitFileInfo>(jsonString);
            ModelBrowser.Utility.OpenModel(uiApp.getUIApplication(), modelDisplayName, revivtFileInfo);
        }

        /// <summary>
        /// Enables the command only when every condition holds: there is an active document, it is
        /// not a family, it is not workshared on the LT product, worksharing can be enabled, it is
        /// not already in the cloud, and the cloud collaboration add-on is loaded. The &amp;&amp;
        /// chain short-circuits, so the ActiveUIDocument null test guards the later reads. Any
        /// exception disables the command and is logged to the journal. A sender that is not a
        /// UIApplication throws outside the try.
        /// </summary>
        private void bindingSaveasCloudModelCmd_CanExecute(object sender, Autodesk.Revit.UI.Events.CanExecuteEventArgs e)
        {
            Autodesk.Revit.UI.UIApplication uiApp = sender as Autodesk.Revit.UI.UIApplication;
            if (uiApp == null)
            {
                throw new Exception("from save command execution.");
            }

            try
            {
                e.CanExecute = (uiApp.ActiveUIDocument != null) &&
                   !uiApp.ActiveUIDocument.Document.IsFamilyDocument &&
                   !(uiApp.ActiveUIDocument.Document.IsWorkshared && uiApp.Application.Product == Autodesk.Revit.ApplicationServices.ProductType.LT) &&
                   uiApp.ActiveUIDocument.Document.CanEnableWorksharing() &&
                   !uiApp.ActiveUIDocument.Document.IsModelInCloud &&
                   Autodesk.Revit.ApplicationServices.Application.IsCloudCollaborationAddonLoaded();
            }
            catch (Exception ex)
            {
                e.CanExecute = false;
                uiApp.Application.WriteJournalComment(String.Format("Save as cloud model command is disabled because of {0}", ex.Message), true);
            }
        }

        /// <summary>
        /// Runs a series of gates, and failing any one ends the command: viewer mode, background
        /// calculation, sign-in, then subscription and entitlement. Only after all of them pass
        /// does it clear collaboration editors, ask for a destination and start the save through
        /// the progress dialog.
        /// </summary>
        private void bindingSaveasCloudModelCmd_Executed(object sender, Autodesk.Revit.UI.Events.ExecutedEventArgs e)
        {
            Autodesk.Revit.UI.UIApplication uiApp = sender as Autodesk.Revit.UI.UIApplication;
            if (uiApp == null)
            {
                throw new Exception("from save as cloud model command execution.");
            }

            if (uiApp.IsViewerModeActive)
            {
                // The license-status dialog is skipped under this debug mode, but the not-saved
                // dialog below is shown either way.
                if (!(Autodesk.Revit.ApplicationServices.Application.IsDebugModeSet("ForceViewerModeAndSuppressUI")))
                {
                    TaskDialog viewerModeDialog = new TaskDialog(Properties.Resources.String_Revit_CurrentLicenseStatusTitle);
                    viewerModeDialog.MainIcon = Autodesk.Revit.UI.TaskDialogIcon.TaskDialogIconWarning;
                    viewerModeDialog.TitleAutoPrefix = false;
                    viewerModeDialog.MainInstruction = String.Format(ModelBrowser.Properties.Resources.String_Revit_CurrentLicenseStatus_MainInstruction, uiApp.Application.VersionName, uiApp.Application.VersionBuild, uiApp.Application.VersionName);
                    viewerModeDialog.MainContent = Properties.Resources.String_Revit_CurrentLicenseStatus_MainContent;
                    viewerModeDialog.Show();
                }
                TaskDialog failDialog = new TaskDialog("Revit");
                failDialog.TitleAutoPrefix = false;
                failDialog.MainInstruction = Properties.Resources.String_Revit_FileNotSaved;
                failDialog.Show();
                return;
            }

            Document doc = uiApp.ActiveUIDocument.Document;
            if (doc == null)
            {
                throw new Exception("from save as cloud model command execution.");
            }

            if (doc.IsBackgroundCalculationInProgress())
            {
                // using disposes the TaskDialog after Show returns.
                using (TaskDialog calcInprogressDialog = new TaskDialog(Properties.Resources.String_Revit_CalculationInProgressTitle))
                {
                    calcInprogressDialog.MainInstruction = Properties.Resources.String_Revit_CannotSaveAsCloudModelCalcInProgressInstruction;
                    calcInprogressDialog.MainContent = Properties.Resources.String_Revit_CannotSaveAsCloudModelCalcInProgressContent;
                    calcInprogressDialog.MainIcon = Autodesk.Revit.UI.TaskDialogIcon.TaskDialogIconWarning;
                    calcInprogressDialog.TitleAutoPrefix = false;
                    calcInprogressDialog.CommonButtons = TaskDialogCommonButtons.Close;
                    calcInprogressDialog.Show();
                }
                return;
            }

            // Each helper returning false ends the command here without saving.
            if (!Utility.HandleSSOForCloudWorkflow())
            {
                return;
            }

            if (!Utility.HandleSubAndEntilementForSaveasCloudModelCommand(uiApp.MainWindowHandle, HostInterop.RevitProductInfo.ProductType, uiApp.ActiveUIDocument.Document.IsWorkshared))
            {
                return;
            }

            Autodesk.Revit.DB.Collaborate.CollaborateInitialionInterface.clearAllEditors();
            // Example: "Tower.rvt" becomes "Tower" and "A.B.rvt" becomes "A.B", since LastIndexOf
            // cuts only the final extension; EndsWith is case-sensitive, so "Tower.RVT" is left
            // whole.
            string defaultFileName = uiApp.ActiveUIDocument.Document.Title;
            if (defaultFileName.EndsWith(".rvt"))
            {
                defaultFileName = defaultFileName.Substring(0, defaultFileName.LastIndexOf('.'));
            }
            SaveAsCloudModelWindow saveWnd = new SaveAsCloudModelWindow(uiApp.MainWindowHandle, defaultFileName);
            // The automation id lets UI automation tools find this dialog.
            saveWnd.SetValue(System.Windows.Automation.AutomationProperties.AutomationIdProperty, "SaveAsCloudModelWindow");
            // ShowDialog returns bool?, so both false and null count as cancel and end the
            // command.
            if (saveWnd.ShowDialog() == true)
            {
                string accountId = saveWnd.AccountId;
                string projectId = saveWnd.ProjectId;
                string projectName = saveWnd.ProjectName;
                string folderId = saveWnd.FolderId;
                string modelName = saveWnd.ModelName.Trim();
                // Only the account id is checked; the other values are passed on as the dialog
                // returned them.
                if (string.IsNullOrEmpty(accountId))
                {
                    throw new Exception("Failed to get the path from Save as dialog.");
                }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(String.Format("Accounnt Id: {0}", accountId));
                sb.AppendLine(String.Format("Project Id: {0}", projectId));
                sb.AppendLine(String.Format("Project Name: {0}", projectName));
                sb.AppendLine(String.Format("Folder Id: {0}", folderId));
                sb.AppendLine(String.Format("Model Name: {0}", modelName));
                // The chosen destination is written to the journal as one comment before the save
                // starts.
                uiApp.Application.WriteJournalComment(sb.ToString(), true);

                try
                {
                    // Result blocks until the asynchronous check finishes; an exception from it
                    // arrives wrapped in AggregateException and is shown by the catch below.
                    if (!Utility.isAuthorized().Result)
                    {
                        TaskDialog taskDialog = new TaskDialog(Properties.Resources.String_Revit_FailedToSaveAsCloudModelTitle);
                        taskDialog.TitleAutoPrefix = false;
                        taskDialog.MainInstruction = Properties.Resources.String_Revit_NoAccessToProjectMessage;
                        taskDialog.Show();
                        return;
                    }

                    CollaborationProgressDialog progDlg = null;
                    var saveAsProject = new IProject() { Name = projectName };
                    // The project has exactly one external service, holding the project id, the
                    // hub id and, added in the next statement, the folder id; the Single() call
                    // there relies on the list having one entry.
                    saveAsProject.ExternalServices = new List<IExternalService>() {
                        new IExternalService()
                        {
                            Id = projectId,
                            Name = WorksharingUI.Constants.ForgeDm,
                            Data = new Dictionary<string, object>()
                            {
                                { WorksharingUI.Constants.ExternalServicesHubId, accountId }
                            }
                        }
                    };
                    ((Dictionary<string, object>)saveAsProject.ExternalServices.Single().Data).Add(WorksharingUI.Constants.ExternalServicesFolderId, folderId);

                    // The document, model name, project and owner handle are set on the class
                    // before Instance is read and shown.
                    CollaborationProgressDialog.SetEventParams(uiApp.ActiveUIDocument.Document, modelName, saveAsProject);
                    CollaborationProgressDialog.SetOwnerWindowHandle(uiApp.MainWindowHandle);
                    progDlg = CollaborationProgressDialog.Instance;

                    progDlg.SetParent(uiApp.MainWindowHandle);
                    // The progress dialog is shown modelessly, so the main window is disabled
                    // first, which keeps input away from Revit while the save runs.
                    NativeMethods.EnableWindow(uiApp.MainWindowHandle, false);
                    ((Window)progDlg).Show();
                }
                catch (Exception ex)
                {
                    // Any failure after the save dialog, including a failed authorization call,
                    // ends in a message box showing the exception text.
                    TaskDialog taskDialog = new TaskDialog(Properties.Resources.String_Revit_FailedToSaveAsCloudModelTitle);
                    taskDialog.TitleAutoPrefix = false;
                    taskDialog.MainInstruction = ex.Message;
                    taskDialog.Show();
                    return;
                }
            }
        }
    }
}
