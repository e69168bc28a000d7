/*
 * Wraps one caller-driven model open: an OpenModelUI is created up front with the given model
 * name, and the scope is disposed when the open is over. The first opening or download event,
 * whichever arrives first, recycles that window for the actual path and replaces the model name
 * with the path's file name. Completion from the base class is stored rather than run, and Dispose
 * runs it before releasing the window, so finishLoad happens when the scope ends. handleError
 * turns exceptions or messages into an error shown in the window and marks it failed.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.UI;
using ModelBrowser.Properties;
using System;
using System.IO;

namespace ModelBrowser.WorksharingUI
{
    public class OpenModelScope : OpenModelScopeBase
    {
        private System.Action mDelayedCompeletion;
        private String mModelName;
        private bool mReallyStarted;

        private OpenModelUI mOpenModelUI = null;

        /// <summary>
        /// mModelName starts as the supplied name and is used in error messages until reallyStart
        /// replaces it.
        /// </summary>
        public OpenModelScope(UIApplication app, String modelName, bool isSingleUser)
            : base(app)
        {
            OpenUI = new OpenModelUI(app, modelName, false, false, false, isSingleUser);
            mDelayedCompeletion = null;
            mModelName = modelName;
            mReallyStarted = false;
        }

        /// <summary>
        /// The stored completion runs before OpenUI is cleared; base.complete only calls finishLoad
        /// while OpenUI is non-null, so reversing these steps would skip finishLoad.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (mDelayedCompeletion != null)
                {
                    mDelayedCompeletion();
                    mDelayedCompeletion = null;
                }
                OpenUI = null;
            }
            base.Dispose(disposing);
        }

        protected override OpenModelUI OpenUI
        {
            get
            {
                return mOpenModelUI;
            }
            set
            {
                mOpenModelUI = value;
            }
        }

        /// <summary>
        /// reallyStart's flag makes sure only the first of the opening and download events recycles
        /// the window.
        /// </summary>
        protected override void hostOpening(String path)
        {
            reallyStart(path, false, false);
            base.hostOpening(path);
        }

        protected override void hostDownloading(string path, bool fullDownload, bool successful)
        {
            reallyStart(path, true, fullDownload);
            base.hostDownloading(path, fullDownload, successful);
        }

        /// <summary>
        /// Each call replaces the stored action, so if complete runs more than once, only the path
        /// from the latest call is completed at Dispose.
        /// </summary>
        protected override void complete(String path)
        {
            mDelayedCompeletion = () =>
            {
                base.complete(path);
            };
        }

        /// <summary>
        /// Does nothing when there is no window. The checks run in order, so an exception matching
        /// an earlier branch never reaches a later one. Contention messages include the current
        /// user and model name, cancellation closes the window without showing failure, and any
        /// unmatched type is written to the journal and gets the generic message.
        /// </summary>
        public void handleError(System.Exception exception, Autodesk.Revit.ApplicationServices.Application app)
        {
            

            if (OpenUI != null)
            {
                String msg = String.Empty;
                if (exception is Autodesk.Revit.Exceptions.FileNotFoundException)
                {
                    msg = Resources.String_Revit_CannotOpenSelectedFile;
                }
                else if (exception is RevitServerUnauthorizedException)
                {
                    msg = Resources.String_Revit_NoAccessToProjectMessage;
                }
                else if (exception is RevitServerUnauthenticatedUserException)
                {
                    msg = Resources.String_Revit_NoBIM360ConnectionMessage;
                }
                else if (exception is CentralModelMissingException)
                {
                    msg = Resources.String_Revit_CannotOpenSelectedFile;
                }
                else if (exception is CentralModelContentionException)
                {
                    // A cast is needed to reach CurrentUser, which the base exception type does
                    // not expose.
                    Autodesk.Revit.Exceptions.CentralModelContentionException ex = exception as Autodesk.Revit.Exceptions.CentralModelContentionException;
                    msg = String.Format(Resources.String_Revit_ModelinUseMainInstruction, ex.CurrentUser, mModelName);
                }
                else if ((exception is CentralModelException) || (exception is RevitServerCommunicationException))
                {
                    msg = Resources.String_Revit_OperationCouldNotBeCompletedMainInstruction;
                }
                else if (exception is CorruptModelException)
                {
                    msg = String.Format(Resources.String_Revit_CentralModelCorrupted_MainInstruction, mModelName);
                }
                else if (exception is Autodesk.Revit.Exceptions.OperationCanceledException)
                {
                    // try to close the UI and leave
                    OpenUI.Close();
                    return;
                }
                else
                {
                    app.WriteJournalComment(String.Format("Unhandled exception - exception: {0}, msg: {1}.", exception.GetType(), exception.Message), true);
                    msg = Resources.String_Revit_OperationCouldNotBeCompletedMainInstruction;
                }

                handleError(msg);
            }
        }

        /// <summary>
        /// The null-conditional calls make this a no-op when OpenUI is null; detailMsg is optional.
        /// </summary>
        public void handleError(String msg, String detailMsg = null)
        {
            OpenUI?.UpdateErrorMessage(msg, detailMsg);
            OpenUI?.setFailure();
        }

        /// <summary>
        /// Runs its body once per scope; the model name becomes the last path segment, so a path
        /// ending in Tower.rvt yields Tower.rvt.
        /// </summary>
        private void reallyStart(String path, bool includeDownload, bool fullDownload)
        {
            if (!mReallyStarted)
            {
                mModelName = System.IO.Path.GetFileName(path);
                OpenUI.recycle(path, includeDownload, fullDownload);
                mReallyStarted = true;
            }
        }
    }
}
