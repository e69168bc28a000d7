/*
 * Turns application events for document opening, link opening and workshared progress into
 * progress calls on the OpenModelUI a subclass exposes through OpenUI; it subscribes in the
 * constructor and unsubscribes in Dispose. A host opening creates a root
 * LoadDocumentProgressHandler, each link opening adds a child under the current leaf, each link
 * opened finishes the leaf, and the host opened event finishes the root and, on success, calls
 * complete. The virtual hooks let subclasses create or drop the window before it is checked.
 * Download progress for a location goes through a reporter from startDownload, kept until the
 * location changes.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;

namespace ModelBrowser.WorksharingUI
{
    public class OpenModelScopeBase : IDisposable
    {
        private UIApplication mUIApp;
        private Autodesk.Revit.ApplicationServices.Application mApp;
        /// <summary>
        /// Location of the current download paired with the reporter OpenUI.startDownload returned
        /// for it; null until the first progress event and again after each host open.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, System.Action<bool, double, double, double>>? mDownloadIndicator;
        /// <summary>
        /// Root handler for the host document being opened; link handlers hang below it as
        /// children.
        /// </summary>
        private LoadDocumentProgressHandler mHostDocOpeningProgresHandler;

        public OpenModelScopeBase(UIApplication app)
        {
            mUIApp = app;
            mApp = app.Application;
            mDownloadIndicator = null;
            mHostDocOpeningProgresHandler = null;
            mApp.DocumentOpening += new EventHandler<DocumentOpeningEventArgs>(handleDocumentOpening);
            mApp.DocumentOpened += new EventHandler<DocumentOpenedEventArgs>(handleDocumentOpened);
            mApp.LinkedResourceOpening += new EventHandler<LinkedResourceOpeningEventArgs>(handleLinkedResourceOpening);
            mApp.LinkedResourceOpened += new EventHandler<LinkedResourceOpenedEventArgs>(handleLinkedResourceOpened);
            mApp.WorksharedOperationProgressChanged += new EventHandler<WorksharedOperationProgressChangedEventArgs>(handleCreateRvtProgressChanged);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing freshly created delegates still detaches the handlers, because delegate
                // equality compares target and method.
                mApp.DocumentOpening -= new EventHandler<DocumentOpeningEventArgs>(handleDocumentOpening);
                mApp.DocumentOpened -= new EventHandler<DocumentOpenedEventArgs>(handleDocumentOpened);
                mApp.LinkedResourceOpening -= new EventHandler<LinkedResourceOpeningEventArgs>(handleLinkedResourceOpening);
                mApp.LinkedResourceOpened -= new EventHandler<LinkedResourceOpenedEventArgs>(handleLinkedResourceOpened);
                mApp.WorksharedOperationProgressChanged -= new EventHandler<WorksharedOperationProgressChangedEventArgs>(handleCreateRvtProgressChanged);
            }
        }

        /// <summary>
        /// Subclasses override this to supply the window; the base returns null, so every handler
        /// here skips its UI work.
        /// </summary>
        protected virtual OpenModelUI OpenUI
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        protected virtual void hostOpening(String path)
        {

        }

        protected virtual void hostOpened(String path, bool successful)
        {

        }

        protected virtual void hostDownloading(String path, bool fullDownload, bool successful)
        {

        }

        /// <summary>
        /// Called only after a successful host open; subclasses may defer or replace it.
        /// </summary>
        protected virtual void complete(String path)
        {
            if (OpenUI != null)
            {
                OpenUI.finishLoad(path);
            }
        }

        /// <summary>
        /// hostOpening runs first so a subclass can set or clear OpenUI before it is checked. A
        /// handler left from an earlier open is journaled, finished without reporting and dropped.
        /// </summary>
        private void handleDocumentOpening(object sender, DocumentOpeningEventArgs args)
        {
            hostOpening(args.PathName);

            if (mHostDocOpeningProgresHandler != null)
            {
                mApp.WriteJournalComment(String.Format("OpenModelScope warning: dangling progress handler {0} at handleDocumentOpening", mHostDocOpeningProgresHandler.Path), false);
                mHostDocOpeningProgresHandler.finishHandling(false);
                mHostDocOpeningProgresHandler = null;
            }

            if (OpenUI != null)
            {
                // The callback from startLoad becomes the handler's report target, so host
                // percentages reach the window.
                Action<double> report = OpenUI.startLoad(args.PathName, true);
                mHostDocOpeningProgresHandler = new LoadDocumentProgressHandler(mApp, args.PathName, null, report);
                mHostDocOpeningProgresHandler.startHandling();
            }
        }

        /// <summary>
        /// Any status other than Succeeded counts as failure: the root handler finishes without
        /// reporting, complete is skipped and hostOpened gets an empty path.
        /// </summary>
        private void handleDocumentOpened(object sender, DocumentOpenedEventArgs args)
        {
            bool rc = args.Status == RevitAPIEventStatus.Succeeded;
            if (mHostDocOpeningProgresHandler != null)
            {
                mHostDocOpeningProgresHandler.finishHandling(rc);
                mHostDocOpeningProgresHandler = null;
            }
            // Cleared so the next open requests a fresh download reporter, even for the same
            // location.
            mDownloadIndicator = null;
            if (rc)
            {
                complete(args.Document.PathName);
            }
            hostOpened(rc ? args.Document.PathName : String.Empty, rc);
        }

        /// <summary>
        /// The child is attached below the current leaf, so a link opened while another is still
        /// loading nests under it; without a host handler, no child is created.
        /// </summary>
        private void handleLinkedResourceOpening(object sender, LinkedResourceOpeningEventArgs args)
        {
            Action<double> report = null;
            if (OpenUI != null)
            {
                report = OpenUI.startLoad(args.LinkedResourcePathName, false);
            }

            if (mHostDocOpeningProgresHandler != null)
            {
                LoadDocumentProgressHandler child = mHostDocOpeningProgresHandler.OpenLeaf.addChild(args.LinkedResourcePathName, report);
                child.startHandling();
            }
        }

        private void handleLinkedResourceOpened(object sender, LinkedResourceOpenedEventArgs args)
        {
            if (mHostDocOpeningProgresHandler != null)
            {
                // Finishes the deepest open handler; with no link handler open, OpenLeaf is the
                // root itself.
                mHostDocOpeningProgresHandler.OpenLeaf.finishHandling();
            }
            if (OpenUI != null)
            {
                OpenUI.finishLoad(args.LinkedResourcePathName);
            }
        }

        /// <summary>
        /// Only CreateRelatedFileProgressChangedEventArgs is handled, and hostDownloading is called
        /// only while a cloud-shared local is being created.
        /// </summary>
        private void handleCreateRvtProgressChanged(object sender, WorksharedOperationProgressChangedEventArgs args)
        {
            if (args is CreateRelatedFileProgressChangedEventArgs)
            {
                CreateRelatedFileProgressChangedEventArgs crargs = args as CreateRelatedFileProgressChangedEventArgs;

                var isSuccess = (crargs.Status == RevitAPIEventStatus.Succeeded);
                if (crargs.CreatingCloudSharedLocal)
                {
                    
                    hostDownloading(args.Location, crargs.FullDownload, isSuccess);

                }

                if (OpenUI != null)
                {
                    // A new reporter is requested when none exists or the location differs,
                    // compared ignoring case under the current culture; the same path in other
                    // casing reuses the reporter.
                    if (!mDownloadIndicator.HasValue ||
                        !String.Equals(mDownloadIndicator.Value.Key, args.Location, StringComparison.CurrentCultureIgnoreCase))
                    {
                        mDownloadIndicator = new KeyValuePair<String, Action<bool, double, double, double>>(args.Location,
                                                                                                       OpenUI.startDownload(args.Location));
                    }

                    // Each event passes the full-download flag, speed, finished size and total
                    // size to the cached reporter.
                    mDownloadIndicator.Value.Value(crargs.FullDownload,
                                                   crargs.Speed,
                                                   crargs.FinishedSize,
                                                   crargs.TotalSize);
                }
            }
        }
    }
}
