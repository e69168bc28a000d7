using System;
using System.Collections.Generic;
using Autodesk.Revit.UI;

namespace ModelBrowser.WorksharingUI
{
    /// <summary>
    /// Progress of one cloud model open: a row per document or link being loaded and per file
    /// being downloaded, with its percentage. A failure is shown in a dialog.
    /// </summary>
    public class OpenModelUI
    {
        public OpenModelUI(UIApplication app, String path, bool includeDownload, bool fullDownload, bool observed, bool isSingleUser)
        {
            Rows = new List<ProgressRow>();
            recycle(path, includeDownload, fullDownload);
        }

        /// <summary>
        /// One line of progress: a document (host or link) loading or a file downloading.
        /// </summary>
        public class ProgressRow
        {
            public String Path { get; set; }
            public bool IsDownload { get; set; }
            public double Percent { get; set; }
            public bool Finished { get; set; }
        }

        public String Path { get; private set; }
        public List<ProgressRow> Rows { get; private set; }
        public String ErrorMessage { get; private set; }
        public String ErrorDetail { get; private set; }
        public bool Closed { get; private set; }

        /// <summary>
        /// Starts over for the given path.
        /// </summary>
        public void recycle(String path, bool includeDownload, bool fullDownload)
        {
            Path = path;
            Rows.Clear();
            ErrorMessage = null;
            ErrorDetail = null;
            Closed = false;
        }

        /// <summary>
        /// Adds a loading row and returns the action that sets its percentage.
        /// </summary>
        public Action<double> startLoad(String path, bool isHost)
        {
            var row = new ProgressRow { Path = path };
            Rows.Add(row);
            return (percent) => { row.Percent = percent; };
        }

        public void finishLoad(String path)
        {
            foreach (ProgressRow row in Rows)
            {
                if (!row.IsDownload && String.Equals(row.Path, path, StringComparison.CurrentCultureIgnoreCase))
                {
                    row.Percent = 100;
                    row.Finished = true;
                }
            }
        }

        /// <summary>
        /// Adds a download row; the returned action takes (full download, speed, finished size, total size).
        /// </summary>
        public Action<bool, double, double, double> startDownload(String location)
        {
            var row = new ProgressRow { Path = location, IsDownload = true };
            Rows.Add(row);
            return (fullDownload, speed, finishedSize, totalSize) =>
            {
                row.Percent = totalSize > 0 ? 100.0 * finishedSize / totalSize : 0;
                row.Finished = totalSize > 0 && finishedSize >= totalSize;
            };
        }

        public void UpdateErrorMessage(String msg, String detailMsg)
        {
            ErrorMessage = msg;
            ErrorDetail = detailMsg;
        }

        /// <summary>
        /// Shows the error message of the failed open.
        /// </summary>
        public void setFailure()
        {
            TaskDialog dlg = new TaskDialog(Properties.Resources.String_Revit_OperationCouldNotBeCompletedTitle);
            dlg.TitleAutoPrefix = false;
            dlg.MainInstruction = ErrorMessage;
            if (!String.IsNullOrEmpty(ErrorDetail))
            {
                dlg.MainContent = ErrorDetail;
            }
            dlg.Show();
        }

        public void Close()
        {
            Closed = true;
        }
    }
}
