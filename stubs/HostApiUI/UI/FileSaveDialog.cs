// Stand-in for the CAD host API: the host's save-file dialog. No window: the file the "user" chooses comes
// from HostAnswers (host-only); with none queued the user cancels.
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class FileSaveDialog
    {
        /// <summary>Host-only: the files the "user" chooses in the next save dialogs, in order.</summary>
        public static readonly Queue<string> HostAnswers = new Queue<string>();

        private ModelPath m_selected;

        public FileSaveDialog(string filter)
        {
            Filter = filter;
        }

        public string Filter { get; private set; }
        public string Title { get; set; }

        public ItemSelectionDialogResult Show()
        {
            if (HostAnswers.Count == 0)
                return ItemSelectionDialogResult.Canceled;
            m_selected = ModelPathUtils.ConvertUserVisiblePathToModelPath(HostAnswers.Dequeue());
            return ItemSelectionDialogResult.Confirmed;
        }

        /// <summary>The chosen file; null unless Show was confirmed.</summary>
        public ModelPath GetSelectedModelPath() { return m_selected; }
    }
}
