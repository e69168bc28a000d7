/*
 * Records and replays the save-as browser's journal actions. The browser raises its journal routed
 * event with either save arguments (account, project, project name, folder, model name) or a
 * cancel argument. The journal control catches that event and records an "Action" entry holding
 * "Save" plus the five values, or just "Cancel". On replay, Action reads those same positions back
 * and forwards them to the host's save-as OK or cancel callbacks.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using AddInJournalClient;
using CEFRevitUtils;
using CEFRevitUtils.Journaling;

namespace ModelBrowser.Journal
{
    public class BrowserSaveRoutedEventArgs : RoutedEventArgs
    {
        public BrowserSaveRoutedEventArgs(RoutedEvent routedEvent, string accountId, string projectId, string projectName, string folderId, string modelName) : base(routedEvent)
        {
            AccountId = accountId;
            ProjectId = projectId;
            ProjectName = projectName;
            FolderId = folderId;
            ModelName = modelName;
        }

        public string AccountId { get; set; }
        public string ProjectId { get; set; }
        public string ProjectName { get; set; }
        public string FolderId { get; set; }
        public string ModelName { get; set; }
    }

    public class BrowserCancelRoutedEventArgs : RoutedEventArgs
    {
        public BrowserCancelRoutedEventArgs(RoutedEvent routedEvent) : base(routedEvent)
        {
        }
    }

    public class SaveAsCloudModelBrowserType
    {

    }

    /// <summary>
    /// A Revit specific add-in journal enabled browser
    /// </summary>
    public class SaveAsCloudModelBrowser : AddInJournalEnabledBrowser<SaveAsCloudModelBrowserType>
    {
        public SaveAsCloudModelBrowser()
        {
            this.Name = "SaveAsCloudModelBrowser";
  }
    }

    /// <summary>
    /// Empty control as we need to be able to record actions on this without it being a simple wrapper around
    /// the browser.
    /// </summary>
    /// <remarks>
    /// The function signature must be declared as follows:
    /// public void Action(params string[] args)
    /// </remarks>
    [JournalControl(typeof(SaveAsCloudModelBrowser))]
    public class WPFJournalSaveAsCloudModelBrowser : WPFJournalControl
    {
        public override void AddEventHandlers()
        {
            // The handler is named by string, so renaming OnAction stops recording without any
            // compile error.
            AddEventHandler(AddInJournalEnabledBrowser<SaveAsCloudModelBrowserType>.BrowserJournalEvent, "OnAction");
        }

        /// <summary>
        /// Each cast is checked separately, so an event of any other argument type records nothing.
        /// A failure while recording becomes a journal comment rather than escaping into the
        /// browser event.
        /// </summary>
        private void OnAction(object sender, RoutedEventArgs e)
        {
            try
            {
                var arg = e as BrowserSaveRoutedEventArgs;
                if (arg != null)
                {
                    // "Action" names the replay method, and the rest become its args. So the order
                    // here fixes the indices Action reads: "Save" at 0, the account id at 1 and
                    // the model name at 5.
                    Record("Action", "Save", arg.AccountId, arg.ProjectId, arg.ProjectName, arg.FolderId, arg.ModelName);
                }

                var cancelArg = e as BrowserCancelRoutedEventArgs;

                if (cancelArg != null)
                {
                    // Recorded with no extra values, so replay sees exactly one arg.
                    Record("Action", "Cancel");
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        /// <summary>
        /// Args of any other count or first value are ignored.
        /// </summary>
        public void Action(params string[] args)
        {
            if (args == null)
                return;

            if (args.Length == 1 && args[0] == "Cancel")
            {
                ModelBrowserApplication.HostInterop._saveAsDialogOnCancel();
                return;
            }
            if (args.Length == 6 && args[0] == "Save")
            {
                // The folder id goes under the "foldId" key and the model name under "fileName".
                IDictionary<string, Object> filters = new Dictionary<string, Object>();

                filters.Add("accountId", args[1]);
                filters.Add("projectId", args[2]);
                filters.Add("projectName", args[3]);
                filters.Add("foldId", args[4]);
                filters.Add("fileName", args[5]);
                ModelBrowserApplication.HostInterop._saveAsDialogOnOK(filters);
            }
        }
    }
}
