// Stand-in for the CAD host API: the host's message dialog. No window: the dialog is written to standard
// error and recorded; the user's answer comes from HostAnswers (host-only) or, when none is queued, is the
// dismissing button (Cancel/Close when offered, else the default or first button).
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    public class TaskDialog : IDisposable
    {
        /// <summary>Host-only: answers the "user" gives to the next dialogs, in order.</summary>
        public static readonly Queue<TaskDialogResult> HostAnswers = new Queue<TaskDialogResult>();
        /// <summary>Host-only: every dialog shown (title and main instruction).</summary>
        public static readonly List<string> HostShown = new List<string>();

        private readonly List<TaskDialogCommandLinkId> m_links = new List<TaskDialogCommandLinkId>();

        public TaskDialog(string title) { Title = title; }

        public void Dispose() { }

        public string Title { get; set; }
        public string MainInstruction { get; set; }
        public string MainContent { get; set; }
        public string ExpandedContent { get; set; }
        public string FooterText { get; set; }
        public bool TitleAutoPrefix { get; set; } = true;
        public bool AllowCancellation { get; set; } = true;
        public TaskDialogCommonButtons CommonButtons { get; set; }
        public TaskDialogResult DefaultButton { get; set; }
        public TaskDialogIcon MainIcon { get; set; }
        /// <summary>The dialog's id.</summary>
        public string Id { get; set; }

        /// <summary>Offers the "do not show again" check box; nobody ticks it here, so the dialog is always shown.</summary>
        public void EnableDoNotShowAgain(string id, bool enable, string text) { }

        public void AddCommandLink(TaskDialogCommandLinkId id, string mainContent) { m_links.Add(id); }
        public void AddCommandLink(TaskDialogCommandLinkId id, string mainContent, string supportingContent) { m_links.Add(id); }

        public TaskDialogResult Show()
        {
            string shown = Title + ": " + MainInstruction + (string.IsNullOrEmpty(MainContent) ? "" : " - " + MainContent);
            HostShown.Add(shown);
            Console.Error.WriteLine("[TaskDialog] " + shown);
            if (HostAnswers.Count > 0)
                return HostAnswers.Dequeue();
            if ((CommonButtons & TaskDialogCommonButtons.Cancel) != 0 || (AllowCancellation && m_links.Count > 0))
                return TaskDialogResult.Cancel;
            if ((CommonButtons & TaskDialogCommonButtons.Close) != 0 || CommonButtons == TaskDialogCommonButtons.None && m_links.Count == 0)
                return TaskDialogResult.Close;
            if (DefaultButton != TaskDialogResult.None)
                return DefaultButton;
            foreach (TaskDialogCommonButtons b in new[] { TaskDialogCommonButtons.Ok, TaskDialogCommonButtons.Yes, TaskDialogCommonButtons.No, TaskDialogCommonButtons.Retry })
                if ((CommonButtons & b) != 0)
                    return b == TaskDialogCommonButtons.Ok ? TaskDialogResult.Ok : b == TaskDialogCommonButtons.Yes ? TaskDialogResult.Yes : b == TaskDialogCommonButtons.No ? TaskDialogResult.No : TaskDialogResult.Retry;
            return TaskDialogResult.Close;
        }

        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            return new TaskDialog(title) { MainInstruction = mainInstruction }.Show();
        }

        public static TaskDialogResult Show(string title, string mainInstruction, TaskDialogCommonButtons buttons)
        {
            return new TaskDialog(title) { MainInstruction = mainInstruction, CommonButtons = buttons }.Show();
        }

        public static TaskDialogResult Show(string title, string mainInstruction, TaskDialogCommonButtons buttons, TaskDialogResult defaultButton)
        {
            return new TaskDialog(title) { MainInstruction = mainInstruction, CommonButtons = buttons, DefaultButton = defaultButton }.Show();
        }
    }
}
