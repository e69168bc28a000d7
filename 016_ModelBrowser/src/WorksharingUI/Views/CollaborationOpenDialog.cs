using System;
using Autodesk.UI.Windows;

namespace ModelBrowser.WorksharingUI.Views
{
    /// <summary>
    /// Dialog that shows the progress of a cloud open it drives itself. While one is on screen,
    /// the open observer does not start its own progress UI.
    /// </summary>
    public class CollaborationOpenDialog : ChildWindow
    {
        private static int s_displayed = 0;

        public CollaborationOpenDialog()
        {
            Name = "CollaborationOpenDialog";
            Loaded += (s, e) => s_displayed++;
            Closed += (s, e) => s_displayed--;
        }

        /// <summary>
        /// True while at least one such dialog is shown.
        /// </summary>
        public static bool IsDisplaying()
        {
            return s_displayed > 0;
        }
    }
}
