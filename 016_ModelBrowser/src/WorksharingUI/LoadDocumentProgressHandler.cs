/*
 * Tracks loading progress for a host document and the links opened inside it as a chain of
 * handlers, where each handler has at most one open child and the deepest one, the leaf, takes the
 * next nested load. A caller starts a handler, adds a child to the current leaf for each nested
 * load, and finishes the leaf when that load ends. Percentages go to a supplied callback when one
 * is given, otherwise to the base handler.
 */
using Autodesk.Revit.ApplicationServices;
using System;

namespace ModelBrowser.WorksharingUI
{
    /// <summary>
    /// Add support for multi-step progress reporting (host and links) to ProgressHandler
    /// </summary>
    public class LoadDocumentProgressHandler : ProgressHandler
    {
        /// <summary>
        /// Receives progress percentages; when null, report falls back to the base class.
        /// </summary>
        private Action<Double> mReportAction = null;

        public String Path
        {
            get;
            private set;
        }

        public LoadDocumentProgressHandler Parent
        {
            get;
            private set;
        }

        public LoadDocumentProgressHandler OpenChild
        {
            get;
            private set;
        }
        
        /// <summary>
        /// Walks OpenChild links down to the deepest open handler, returning this handler itself
        /// when it has no open child; for host -&gt; link A -&gt; nested link B it yields B.
        /// </summary>
        public LoadDocumentProgressHandler OpenLeaf
        {
            get
            {
                LoadDocumentProgressHandler rt = this;
                while (rt.OpenChild != null)
                {
                    rt = rt.OpenChild;
                }
                return rt;
            }
        }

        public LoadDocumentProgressHandler(Autodesk.Revit.ApplicationServices.Application app, String path, LoadDocumentProgressHandler parent, Action<Double> reportAction)
            : base(app)
        {
            Path = path;
            Parent = parent;
            OpenChild = null;
            mReportAction = reportAction;
        }

        public void startHandling()
        {
            start(String.Format("Load {0}", Path));
        }

        /// <summary>
        /// Finishes depth-first: an open child is written to the journal and finished with the same
        /// flag, then this handler, then the parent's OpenChild is cleared so the parent's OpenLeaf
        /// stops at the parent again.
        /// </summary>
        public void finishHandling(bool report = true)
        {
            if (OpenChild != null)
            {
                mApp.WriteJournalComment(String.Format("LoadDocumentProgressHandler Warning: dangling progress handler {0} at finishHandling", OpenChild.Path), false);
                OpenChild.finishHandling(report);
            }
            finish(report);
            if (Parent != null)
            {
                Parent.OpenChild = null;
            }
        }

        /// <summary>
        /// A child still open is journaled and finished without reporting before being replaced, so
        /// one child at most is open at a time.
        /// </summary>
        public LoadDocumentProgressHandler addChild(String path, Action<Double> reportAction)
        {
            if (OpenChild != null)
            {
                mApp.WriteJournalComment(String.Format("LoadDocumentProgressHandler Warning: dangling progress handler {0} at addChild", OpenChild.Path), false);
                OpenChild.finishHandling(false);
            }
            OpenChild = new LoadDocumentProgressHandler(mApp, path, this, reportAction);
            return OpenChild;
        }

        protected override void report(double percent)
        {
            if (mReportAction != null)
            {
                mReportAction(percent);
            }
            else
            {
                base.report(percent);                
            }
        }
    }
}
