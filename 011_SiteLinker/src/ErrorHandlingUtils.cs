/*
 * Keeps one shared error and warning helper for the add-in, created by Init and cleared by UnInit;
 * GetInstance returns null outside that window. In UI mode it shows Revit TaskDialogs titled with
 * the LinkTopography resource. In API mode it writes "SiteLinker - "-prefixed journal comments
 * instead, and its question dialogs return true so callers carry on. Names of invalid surfaces are
 * collected through AddReadLandXMLWarning and shown together by ShowReadLandXMLWarings. The
 * NoValidSurface error discards that collection.
 */
using System.Collections.Generic;
using System.Windows;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using SiteLinker.Views;

namespace SiteLinker
{
    internal class ErrorHandlingUtils
    {
        /// <summary>
        /// Name of the last ErrorType given to ShowLinkError; it is kept until the next call.
        /// </summary>
        public string Error { get; private set; }

        /// <summary>
        /// Shared instance; Init replaces it, which also drops any collected warnings and the
        /// recorded Error.
        /// </summary>
        private static ErrorHandlingUtils m_sErrorHandlingUtils;
        private Autodesk.Revit.ApplicationServices.Application m_app;
        /// <summary>
        /// When true, no dialog is shown and messages go to the Revit journal.
        /// </summary>
        private bool m_isInAPIMode;
        /// <summary>
        /// Surface names awaiting ShowReadLandXMLWarings; duplicates are kept.
        /// </summary>
        private List<string> m_invalidSurface;

        /// <summary>
        /// Call this before any code that uses GetInstance, because those callers dereference the
        /// result directly.
        /// </summary>
        public static void Init(Autodesk.Revit.ApplicationServices.Application app, bool isInAAPIMode)
        {
            m_sErrorHandlingUtils = new ErrorHandlingUtils();
            m_sErrorHandlingUtils.m_app = app;
            m_sErrorHandlingUtils.m_isInAPIMode = isInAAPIMode;
        }

        public static void UnInit()
        {
            m_sErrorHandlingUtils = null;
        }

        public static ErrorHandlingUtils GetInstance()
        {
            return m_sErrorHandlingUtils;
        }

        /// <summary>
        /// Private so that instances come only from Init.
        /// </summary>
        private ErrorHandlingUtils()
        {
            m_app = null;
            m_isInAPIMode = false;
            m_invalidSurface = new List<string>();
        }

        /// <summary>
        /// In API mode only the instruction reaches the journal, and content, footer, id and icon
        /// are ignored. The footer is wrapped in an anchor so the dialog renders it as a link.
        /// </summary>
        public void ShowStdTaskDialg(string instruction, string content = null, string footer = null,
                                     string id = null, TaskDialogIcon icon = TaskDialogIcon.TaskDialogIconError)
        {
            if (!m_isInAPIMode)
            {
                TaskDialog taskDialog = new TaskDialog(SiteLinkerResources.LinkTopography);
                taskDialog.TitleAutoPrefix = false;
                taskDialog.MainInstruction = instruction;
                taskDialog.MainContent = content;
                taskDialog.MainIcon = icon;
                taskDialog.CommonButtons = TaskDialogCommonButtons.Close;
                if (id != null)
                {
                    taskDialog.Id = id;
                }

                if (footer != null)
                {
                    taskDialog.FooterText = string.Format("<a href=\"#\">{0}</a>", footer);
                }

                taskDialog.Show();
            }
            else
            {
                m_app.WriteJournalComment("SiteLinker - " + instruction, true);
            }
        }

        public void ShowLinkError(ErrorType type, string msg = null)
        {
            // The detail message goes to the journal in both modes, before any dialog is shown.
            if (msg != null)
            {
                m_app.WriteJournalComment(msg, true);
            }

            // Recorded before the dialog so the type is available even when no dialog appears.
            Error = type.ToString();

            switch (type)
            {
                case ErrorType.InvalidXML:
                    ShowStdTaskDialg(SiteLinkerResources.InvalidXMLInstruction, SiteLinkerResources.InvalidXMLContent);
                    break;
                case ErrorType.NoValidSurface:
                    ShowStdTaskDialg(SiteLinkerResources.NoValidSurfaceInstruction);
                    // Clearing here stops the same surfaces from being listed again by a later
                    // ShowReadLandXMLWarings.
                    m_invalidSurface.Clear();
                    break;
                case ErrorType.NoValidRefPoint:
                    ShowStdTaskDialg(SiteLinkerResources.NoValidRefPointInstruction, icon: TaskDialogIcon.TaskDialogIconWarning);
                    break;
                case ErrorType.PathTooLong:
                    ShowStdTaskDialg(SiteLinkerResources.PathTooLongInstruction, SiteLinkerResources.PathTooLongContent);
                    break;
                case ErrorType.DCError:
                    ShowStdTaskDialg(SiteLinkerResources.DCErrorInstruction, null, SiteLinkerResources.DCErrorHelp, "ID_DCError", TaskDialogIcon.TaskDialogIconNone);
                    break;
                case ErrorType.Unknown:
                // Types without their own case fall through to the generic unknown-error dialog.
                default:
                    this.ShowStdTaskDialg(SiteLinkerResources.UnknownErrorInstruction, null, SiteLinkerResources.UnknownErrorHelp, "Dialog_LinkTopography");
                    break;
            }
        }

        /// <summary>
        /// Returns true only when the user picks Yes; closing the dialog or choosing No gives
        /// false.
        /// </summary>
        public bool ShowYesNoTaskDialog(string mainInstruction, string content = null)
        {
            if (!m_isInAPIMode)
            {
                TaskDialog taskDialog = new TaskDialog(SiteLinkerResources.LinkTopography);
                taskDialog.TitleAutoPrefix = false;
                taskDialog.MainIcon = TaskDialogIcon.TaskDialogIconWarning;
                taskDialog.CommonButtons = TaskDialogCommonButtons.Yes | TaskDialogCommonButtons.No;
                taskDialog.MainInstruction = mainInstruction;
                taskDialog.MainContent = content;
                if (taskDialog.Show() != TaskDialogResult.Yes)
                {
                    return false;
                }
            }
            else
            {
                m_app.WriteJournalComment("SiteLinker - " + mainInstruction, true);
            }
            return true;
        }

        /// <summary>
        /// Same contract as ShowYesNoTaskDialog but with OK/Cancel buttons and no icon; only OK
        /// returns true.
        /// </summary>
        public bool ShowOkCancelTaskDialog(string mainInstruction, string content = null)
        {
            if (!m_isInAPIMode)
            {
                TaskDialog taskDialog = new TaskDialog(SiteLinkerResources.LinkTopography);
                taskDialog.TitleAutoPrefix = false;
                taskDialog.CommonButtons = TaskDialogCommonButtons.Ok | TaskDialogCommonButtons.Cancel;
                taskDialog.MainInstruction = mainInstruction;
                taskDialog.MainContent = content;
                if (taskDialog.Show() != TaskDialogResult.Ok)
                {
                    return false;
                }
            }
            else
            {
                m_app.WriteJournalComment("SiteLinker - " + mainInstruction, true);
            }
            return true;

        }

        /// <summary>
        /// The detail text goes in the collapsible expanded section rather than the main content;
        /// only OK returns true.
        /// </summary>
        public bool ShowExpandTaskDialog(string mainInstruction, string expandContent = null)
        {
            if (!m_isInAPIMode)
            {
                TaskDialog taskDialog = new TaskDialog(SiteLinkerResources.LinkTopography);
                taskDialog.TitleAutoPrefix = false;
                taskDialog.MainIcon = TaskDialogIcon.TaskDialogIconWarning;
                taskDialog.CommonButtons = TaskDialogCommonButtons.Ok | TaskDialogCommonButtons.Cancel;
                taskDialog.MainInstruction = mainInstruction;
                taskDialog.ExpandedContent = expandContent;
                if (taskDialog.Show() != TaskDialogResult.Ok)
                {
                    return false;
                }
            }
            else
            {
                m_app.WriteJournalComment("SiteLinker - " + mainInstruction, true);
            }
            return true;
        }

        public void AddReadLandXMLWarning(string name)
        {
            m_invalidSurface.Add(name);
        }

        /// <summary>
        /// A null list is ignored.
        /// </summary>
        public void AddReadLandXMLWarning(IList<string> names)
        {
            if (names != null)
            {
                m_invalidSurface.AddRange(names);
            }
        }

        public void ShowReadLandXMLWarings()
        {
            // Nothing is shown when no names were collected.
            if (m_invalidSurface.Count == 0)
            {
                return;
            }

            if (!m_isInAPIMode)
            {
                ExpandErrorDlg mingledDlg = new ExpandErrorDlg(m_app, SiteLinkerResources.LinkTopography);
                mingledDlg.MainInstruction.Text = SiteLinkerResources.InvalidSurfaceInstruction;
                mingledDlg.MainContent.Text = SiteLinkerResources.InvalidSurfaceContent;
                // The dialog gets the live list rather than a copy, and the list is not cleared
                // afterwards, so a later call shows the same names again.
                mingledDlg.InvalidSurfaces = m_invalidSurface;
                mingledDlg.ShowDialog();
            }
            else
            {
                m_app.WriteJournalComment("SiteLinker - " + SiteLinkerResources.InvalidSurfaceInstruction, true);
            }
        }

        /// <summary>
        /// Writes to the journal in both UI and API mode.
        /// </summary>
        public void WriteToJournal(string msg)
        {
            m_app.WriteJournalComment("SiteLinker - " + msg, true);
        }
    }
}
