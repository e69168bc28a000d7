using System;
using System.Windows;
using Autodesk.Revit.DB.Collaborate;
using Autodesk.Revit.DB.Collaborate.Interface;
using Autodesk.Revit.DB;
using System.Windows.Interop;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using Autodesk.UI.Windows;
using ModelBrowser.ExternalEvents;
using ModelBrowser.Properties;
using ModelBrowser.WorksharingUI.Utils;
using ModelBrowser.Worksharing;
using Autodesk.Revit.UI.Events;
using Autodesk.Revit.DB.Events;
using Visibility = System.Windows.Visibility;

namespace ModelBrowser.WorksharingUI
{
    /// <summary>
    /// Interaction logic for CollaborationProgressDialog.xaml
    /// </summary>
    public partial class CollaborationProgressDialog : ChildWindow
    {
        /// <summary>
        /// Holds the external events raised for the collaboration steps. DisableEvents removes all
        /// of them when the dialog closes or Continue is clicked.
        /// </summary>
        private ExternalEventMgr m_externalEventMgr;

        /// <summary>
        /// The single dialog returned by Instance. Closing and Continue set it to null, so the next
        /// Instance call builds a fresh dialog that raises its events again.
        /// </summary>
        private static CollaborationProgressDialog m_instance = null;

        private static Autodesk.Revit.DB.Document m_doc = null;

        private static String m_projName = null;

        private static IProject m_projInt = null;

        private static IntPtr m_ownerWindowHandle = IntPtr.Zero;

        /// <summary>
        /// SetEventParams sets this from the document. It must be called before Instance, because
        /// the constructor reads it to choose the layout.
        /// </summary>
        private static bool m_isSingleUserCloudModel = true;

        public bool ErrorHappened = false;

        /// <summary>
        /// Private so that dialogs are only made through Instance. It reads the static fields set
        /// by SetEventParams, so calling it with m_doc still null throws in
        /// raiseCollaborationEvents.
        /// </summary>
        private CollaborationProgressDialog()
        {
            // initialize the dialog
            InitializeComponent();

            // A model that is not workshared keeps only the upload row, so the workshare, saving
            // and result parts are hidden.
            if(IsSingleUserCloudModel)
            {
                this.Title = Properties.Resources.String_Revit_SaveAsProgressTitle;
                ProgressText.Visibility = Visibility.Collapsed;
                WorksharePanel.Visibility = Visibility.Collapsed;
                SavingModelPanel.Visibility = Visibility.Collapsed;
                ProgressResult.Visibility = Visibility.Collapsed;

                HelpHyperLinkRun.Text = Properties.Resources.String_Revit_WhatIsCloudModel;
            }

            this.Name = "CollaborationProgressDialog";

            this.m_externalEventMgr = new ExternalEventMgr();

            raiseCollaborationEvents();
        }

        /// <summary>
        /// Clearing WS_SYSMENU removes the title-bar close button, so the dialog closes through
        /// Continue or the closing path below.
        /// </summary>
        private void CollaborationProgressDialog_Loaded(object sender, RoutedEventArgs e)
        {
            // remove the close button in the title line
            IntPtr hwnd = new WindowInteropHelper(this).Handle;
            NativeMethods.SetWindowLong(hwnd, NativeMethods.GWL_STYLE, NativeMethods.GetWindowLong(hwnd, NativeMethods.GWL_STYLE) & ~NativeMethods.WS_SYSMENU);
        }

        private void CollaborationProgressDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Disable all event related to collaboration
            DisableEvents();

            // Set the parent window to be enabled
            NativeMethods.EnableWindow(m_ownerWindowHandle, true);

            // set the instance of the dialog to be hided then set to be null
            m_instance.Hide();
            m_instance = null;
            // Cancelling the close keeps the window object alive and only hides it. m_instance was
            // already set to null, so later calls to Instance build a new dialog instead of
            // showing this hidden one.
            e.Cancel = true;
        }

        private void CollaborationProgressDialog_ContinueButtonClicked(object sender, RoutedEventArgs e)
        {
            // Disable all event related to collaboration
            DisableEvents();

            // Set the parent window to be enabled
            NativeMethods.EnableWindow(m_ownerWindowHandle, true);

            // set the instance of the dialog to be hided then set to be null
            m_instance.Hide();
            // Continue runs the same teardown as Closing: events are removed, the owner window is
            // enabled again, and the dialog is hidden.
            m_instance = null;
        }

        /// <summary>
        /// When there is no error, help opens the invite-users page. After an error it opens a
        /// troubleshooting page, which differs for single-user and workshared models.
        /// </summary>
        protected override bool OnContextHelp()
        {
            ContextualHelp helpObj;

            // if error not happend, the open up the "Invite Users to A360 Document"
            if (!ErrorHappened)
            {
                helpObj = new ContextualHelp(ContextualHelpType.ChmFile, Properties.Resources.String_InviteUsersHelp);
            }
            // if error happended, then open up "Troubleshooting" webpage. 
            else
            {
                // if it's a single-user model, open help page for single-user model
                if (IsSingleUserCloudModel)
                {
                    helpObj = new ContextualHelp(ContextualHelpType.ChmFile, Properties.Resources.String_SingleUserTroubleShootingResourceId);
                }
                else
                {
                    helpObj = new ContextualHelp(ContextualHelpType.ChmFile, Worksharing.CollaborateUIRes.TroubleShootingHelpResourceId);
                }

                     
            }

            helpObj.Launch();
            return true;
        }

        /// <summary>
        /// The help link opens the same help as F1.
        /// </summary>
        private void OnHelpClick(object sender, RoutedEventArgs e)
        {
            OnContextHelp();
        }

        /// <summary>
        /// This is static state shared by all dialogs. It keeps the value from the last
        /// SetEventParams call.
        /// </summary>
        public static bool IsSingleUserCloudModel
        {
            get
            {
                return m_isSingleUserCloudModel;
            }
        }

        public static CollaborationProgressDialog Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new CollaborationProgressDialog();
                }
                return m_instance;
            }
        }

        public static void SetEventParams(Autodesk.Revit.DB.Document doc, String modelName, IProject project)
        {
            CollaborationProgressDialog.m_doc = doc;
            CollaborationProgressDialog.m_projName = modelName;
            CollaborationProgressDialog.m_projInt = project;
            // Setting this throws if doc is null, because IsWorkshared is read on the document
            // just stored.
            CollaborationProgressDialog.m_isSingleUserCloudModel = !m_doc.IsWorkshared;
        }

        public static void SetOwnerWindowHandle(IntPtr ownerWindowHandle)
        {
            CollaborationProgressDialog.m_ownerWindowHandle = ownerWindowHandle;
        }

        public ExternalEventMgr ExternalEventMgr
        {
            get
            {
                return m_externalEventMgr;
            }
        }

        public void DisableEvents()
        {
            this.m_externalEventMgr.RemoveAllEvents();
        }

        /// <summary>
        /// Starts the first step as soon as the dialog is built. A workshared model skips straight
        /// to saving to the cloud. Otherwise worksharing is enabled and worksets are created first.
        /// The three values in eventParams must stay in this order: document, model name, project.
        /// </summary>
        private void raiseCollaborationEvents()
        {

            // set up the start collaboration
            Object[] eventParams = new Object[3] { m_doc, m_projName, m_projInt };

            // if the model itself is workshared
            if (m_doc.IsWorkshared)
            {

                // remove the workshare panel
                this.Height = this.Height - WorksharePanel.Height;
                // The window is shrunk by the removed panel's height (32) so that no empty gap is
                // left.
                this.ProgressPanel.Children.Remove(this.WorksharePanel);

                // do the animations
                Storyboard setup = (Storyboard)base.Resources["Setup"];
                setup.Begin();

                // start to round the the cloud model loading icon
                Storyboard cloud = (Storyboard)base.Resources["Spin_Cloud"];
                cloud.Begin();

                // raise the external event for farther steps
                this.m_externalEventMgr.Raise(ExternalEventTaskType.SaveProjectToA360, eventParams);
            }
            // if the model itself is not workshared and is about to become workshared
            else
            {

                // do the animations
                Storyboard setup = (Storyboard)base.Resources["Setup"];
                setup.Begin();

                // Workset icon rotation rather than the cloud
                Storyboard worksharing = (Storyboard)base.Resources["Spin_Workshare"];
                worksharing.Begin();

                // Raise the event for further steps
                this.m_externalEventMgr.Raise(ExternalEventTaskType.StartWorksharingAndCreateWorksets, eventParams);
            }
        }
    }

    /// <summary>
    /// Keys for external-service data. ForgeDm evaluates to the text "ForgeDm".
    /// </summary>
    public class Constants
    {
        public static readonly string ForgeDm = nameof(ForgeDm);

        public static readonly string ExternalServicesHubId = "hubId";

        public static readonly string ExternalServicesFolderId = "folderId";
    }
}
