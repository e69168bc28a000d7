/*
 * Watches model opening across the whole application and shows an OpenModelUI progress window for
 * cloud models when the collaboration open dialog is not displaying and no window exists yet. A
 * single instance lives in a static field: registerSingleton creates it, and unregisterSingleton
 * disposes it, which removes the base class's event subscriptions. The window is created when a
 * cloud path starts opening or a cloud-shared local is being created, and it is released once the
 * open or download ends, after being marked failed when that step did not succeed.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using ModelBrowser.WorksharingUI.Views;
using System;

namespace ModelBrowser.WorksharingUI
{
    public class OpenModelObserver : OpenModelScopeBase
    {
        private static OpenModelObserver mSingleton = null;
        private UIApplication mUIApp;
        private OpenModelUI mOpenModelUI = null;

        public static void registerSingleton(UIApplication app)
        {
            // Assigns a new instance to the static field; an earlier instance is not disposed
            // here, only by unregisterSingleton.
            mSingleton = new OpenModelObserver(app);
        }

        public static void unregisterSingleton()
        {
            if (mSingleton != null)
            {
                mSingleton.Dispose();
                mSingleton = null;
            }
        }

        private OpenModelObserver(UIApplication app)
            : base(app)
        {
            mUIApp = app;
        }

        protected override void Dispose(bool disposing)
        {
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
        /// The base class calls this before it checks OpenUI, so a window created here receives the
        /// host load progress; a non-cloud path clears OpenUI so that local opens report nothing.
        /// </summary>
        protected override void hostOpening(String path)
        {
            if (ModelPathUtils.ConvertUserVisiblePathToModelPath(path).CloudPath)
            {
                // only spinning the cloud icon when the dailog is not displayed
                // and the cloud UI is not displaied yet
                if (OpenUI == null && !CollaborationOpenDialog.IsDisplaying())
                {
                    OpenUI = new OpenModelUI(mUIApp, path, false, false, true, false);
                }
            }
            else
            {
                OpenUI = null;
            }

            base.hostOpening(path);
        }

        /// <summary>
        /// The base passes an empty path and false on failure; the window is then marked failed,
        /// and it is released in either case so the next open starts without one.
        /// </summary>
        protected override void hostOpened(string path, bool successful)
        {
            base.hostOpened(path, successful);
            if (OpenUI != null)
            {
                if (!successful)
                {
                    OpenUI.setFailure();
                }
                OpenUI = null;
            }
        }

        /// <summary>
        /// Called by the base class for cloud-shared local creation, just before it checks OpenUI
        /// for download progress, so a window created here on success receives that progress; on
        /// failure the window is marked failed and released.
        /// </summary>
        protected override void hostDownloading(string path, bool fullDownload, bool successful)
        {
            bool downloadFailed = !successful;

            if (downloadFailed)
            {
                if (OpenUI != null)
                {
                    OpenUI.setFailure();
                    OpenUI = null;
                }
            }
            else
            {
                // only spinning the cloud icon when the dailog is not displayed
                // and the cloud UI is not displaied yet
                if (OpenUI == null && !CollaborationOpenDialog.IsDisplaying())
                {
                    OpenUI = new OpenModelUI(mUIApp, path, true, fullDownload, true, false);
                }
            }

            base.hostDownloading(path, fullDownload, successful);
        }

    }
}
