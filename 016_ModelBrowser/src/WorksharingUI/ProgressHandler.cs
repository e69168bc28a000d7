using System;
using Autodesk.Revit.DB.Events;

namespace ModelBrowser.WorksharingUI
{
    /// <summary>
    /// Follows the host's progress reports between start and finish and passes them on as a
    /// percentage to report.
    /// </summary>
    public class ProgressHandler
    {
        protected Autodesk.Revit.ApplicationServices.Application mApp;
        private bool mListening = false;

        public ProgressHandler(Autodesk.Revit.ApplicationServices.Application app)
        {
            mApp = app;
        }

        public String Caption
        {
            get;
            private set;
        }

        protected void start(String caption)
        {
            Caption = caption;
            if (!mListening)
            {
                mApp.ProgressChanged += handleProgressChanged;
                mListening = true;
            }
            report(0);
        }

        /// <summary>
        /// Stops listening; when report is true the end (100 percent) is reported.
        /// </summary>
        protected void finish(bool report)
        {
            if (mListening)
            {
                mApp.ProgressChanged -= handleProgressChanged;
                mListening = false;
            }
            if (report)
            {
                this.report(100);
            }
        }

        /// <summary>
        /// Writes the progress to the journal.
        /// </summary>
        protected virtual void report(double percent)
        {
            mApp.WriteJournalComment(String.Format("{0}: {1:0}%", Caption, percent), false);
        }

        private void handleProgressChanged(object sender, ProgressChangedEventArgs args)
        {
            if (args.UpperRange > args.LowerRange)
            {
                report(100.0 * (args.Position - args.LowerRange) / (args.UpperRange - args.LowerRange));
            }
        }
    }
}
