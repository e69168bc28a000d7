using AddInJournalClient;
using CEFRevitUtils;
using CEFRevitUtils.Journaling;
using Newtonsoft.Json;
using System;
using System.Windows;

namespace ModelBrowser.Journal
{
    /// <summary>
    /// Extended RevitFileInfo with projectId and folderId
    /// </summary>
    public class RevitFileInfoExtension : RevitFileInfo
    {
        /// <summary>
        /// Empty for local file
        /// </summary>
        [JsonProperty("projectId")]
        public string ProjectId { get; set; }

        /// <summary>
        /// Empty for local file
        /// </summary>
        [JsonProperty("folderId")]
        public string FolderId { get; set; }
    }

    /// <summary>
    /// Carries what the browser reports when a model is opened; the journal control records Action
    /// and Item after the fixed "OpenModel" tag.
    /// </summary>
    public class BrowserOpenModelRoutedEventArgs : RoutedEventArgs
    {
        public BrowserOpenModelRoutedEventArgs(RoutedEvent routedEvent, string action, string item) : base(routedEvent)
        {
            Action = action;
            Item = item;
        }

        public string Action { get; set; }
        public string Item { get; set; }
    }

    /// <summary>
    /// Serves only as the type argument for the journal-enabled browser base class.
    /// </summary>
    public class RevitHomeBrowserType
    {

    }

    /// <summary>
    /// A Revit specific add-in journal enabled browser
    /// </summary>
    public class RevitHomeBrowser : AddInJournalEnabledBrowser<RevitHomeBrowserType>
    {
        public RevitHomeBrowser()
        {
            this.Name = "RevitHomeBrowser";
      // Tags the browser with "skipMainWindowCheck" for code that reads the Tag.
      this.Tag = "skipMainWindowCheck";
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
    [JournalControl(typeof(RevitHomeBrowser))]
    public class WPFJournalRevitHomeBrowser : WPFJournalControl
    {
        public override void AddEventHandlers()
        {
            AddEventHandler(AddInJournalEnabledBrowser<RevitHomeBrowserType>.BrowserJournalEvent, "OnAction");
        }

        /// <summary>
        /// Converts browser events into journal entries. Events of other argument types are
        /// ignored, and a failure while recording is written to the journal as a comment so it does
        /// not escape the event handler.
        /// </summary>
        private void OnAction(object sender, RoutedEventArgs e)
        {
            try
            {
                var arg = e as BrowserOpenModelRoutedEventArgs;
                if (arg != null)
                {
                    Record("Action", "OpenModel", arg.Action, arg.Item);
                }
            }
            catch (Exception ex)
            {
                JournalWriter.WriteComment(ex.ToString());
            }
        }

        /// <summary>
        /// Replays a recorded entry. It needs exactly three arguments: the command, then two values
        /// passed to OpenModel. "OpenModelByName" sets the final flag. Any other shape or command
        /// is ignored.
        /// </summary>
        public void Action(params string[] args)
        {
            if (args == null)
                return;

            if (args.Length == 3)
            {
                if ((args[0] == "OpenModel" || args[0] == "OpenModelByName")) ModelBrowserApplication.HostInterop.OpenModel(args[1], args[2], args[0] == "OpenModelByName");
            }
        }
    }

}
