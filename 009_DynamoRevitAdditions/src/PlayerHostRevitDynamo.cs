/*
 * Turns playlist requests from the Dynamo player into DynamoRevit command runs inside Revit, then
 * reports results back as string codes and JSON. ExecutePlayerItem uses the item status and the
 * Dynamo model state to choose between three paths: clearing the workspace, posting the Revit
 * command, or building journal data and running DynamoRevit in ExecuteScript. ExecuteScript moves
 * the item from a WaitFor status to its in-progress status. ComputePlayerItemExecutionResult later
 * reads that status, checks that the current home workspace is the item's file, and returns a
 * result code with serialized input nodes. DynamoModelDocument remembers the document of the last
 * run; it decides whether the model must restart and is cleared when that document closes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using CoreNodeModels;
using CoreNodeModels.Input;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB.Events;
using Dynamo.Applications;
using Dynamo.Graph.Nodes;
using Dynamo.Graph.Workspaces;
using Dynamo.Models;
using Dynamo.Nodes;
using DynamoUnits;
using UnitsUI;
using Document = Autodesk.Revit.DB.Document;

internal class PlayerHostRevitDynamo
{
    /// <summary>
    /// Outcome of a workspace check. ComputePlayerScriptStatus returns InputsNeeded as soon as it
    /// is found, while Warnings is only recorded and the scan goes on.
    /// </summary>
    private enum ScriptStatus
    {
        Ok,
        Warnings,
        InputsNeeded
    }

    /// <summary>
    /// Document the last Dynamo command ran against. It is null until ExecuteScript runs with an
    /// active document, and OnRevitDocumentClosing resets it.
    /// </summary>
    private Document DynamoModelDocument { get; set; }

    /// <summary>
    /// Hands the item to Revit by posting its command instead of running Dynamo directly; used when
    /// Dynamo is not started or must go through the posted path.
    /// </summary>
    private void PostPlayerCommand(UIApplication revitUIApp)
    {
        //use the same command id as Dynamo Player, to able to switch between them
        RevitCommandId dynRevitCmd = RevitCommandId.LookupCommandId("ID_PLAYLIST_DYNAMO");
        // The post is only attempted when Revit says it can accept it; otherwise the request is
        // logged and dropped.
        if (revitUIApp.CanPostCommand(dynRevitCmd))
        {
            revitUIApp.PostCommand(dynRevitCmd);
        }
        else
        {
            Logger.reportError("Can't post Player cmd");
        }
    }

    /// <summary>
    /// Entry point for a scheduled item. Clean requests are handled first without any command. With
    /// checkEnvironment false the script runs directly; otherwise the Dynamo model state decides
    /// between running now and posting the Revit command.
    /// </summary>
    public void ExecutePlayerItem(PlayerItemDescriptor item, UIApplication revitUIApp, bool checkEnvironment)
    {
        if (ExecutePlayerItemFast(item))
        {
            return;
        }

        if (!checkEnvironment)
        {
            ExecuteScript(item, revitUIApp);
            return;
        }

        //on external events - on preview, when executing dynamo command from dynamo player
        switch (DynamoRevit.ModelState)
        {
            // In ui-less mode, a changed or missing active document, or an edit request, goes
            // through the posted command; every other item runs at once.
            case DynamoRevit.RevitDynamoModelState.StartedUIless:
                //for ui-less we need to start execution before ui is run (modeless dialogs & external events)
                if (DocumentContextRequiresModelRestart(revitUIApp)
                        || item.Status == PlayerItemDescriptor.ProcessingStatus.WaitForEdit)
                {
                    PostPlayerCommand(revitUIApp);
                }
                else
                {
                    ExecuteScript(item, revitUIApp);
                }

                break;
            // Dynamo is not started, so the item goes to the posted command rather than being run
            // here.
            case DynamoRevit.RevitDynamoModelState.NotStarted:
                PostPlayerCommand(revitUIApp);
                break;
            case DynamoRevit.RevitDynamoModelState.StartedUI:
                //for ui we can start before IdlingEvents are raised
                ExecuteScript(item, revitUIApp);
                break;
            // Any other model state is logged and the item is left as it is.
            default:
                Logger.reportError("unknown dynamo model state");
                break;
        }
    }

    /// <summary>
    /// Handles a clean request without running a command. The workspace is cleared only in ui-less
    /// mode, but in every mode the item moves to Cleaning and true is returned, so the caller
    /// stops. Any other status returns false and leaves the item untouched.
    /// </summary>
    private bool ExecutePlayerItemFast(PlayerItemDescriptor item)
    {
        if (item.Status == PlayerItemDescriptor.ProcessingStatus.WaitForClean)
        {
            if (DynamoRevit.ModelState == DynamoRevit.RevitDynamoModelState.StartedUIless)
            {
                DynamoRevit.RevitDynamoModel.ClearCurrentWorkspace();
            }

            item.Status = PlayerItemDescriptor.ProcessingStatus.Cleaning;
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Builds the journal dictionary that DynamoRevit reads, then runs it against the active
    /// document. Every path adds dynPath and dynForceManualRun; the status switch then adds the
    /// show-UI, execute and check-existing flags and moves the item to its in-progress status.
    /// </summary>
    private void ExecuteScript(PlayerItemDescriptor item, UIApplication revitUIApp)
    {
        DynamoRevitCommandData dynData = new DynamoRevitCommandData();
        dynData.Application = revitUIApp;
        dynData.JournalData = new Dictionary<string, string>();
        dynData.JournalData.Add("dynPath", item.Path);
        dynData.JournalData.Add("dynForceManualRun", "true");
        // Stored node details are sent back to Dynamo as dynModelNodesInfo with each ChoiceList
        // cleared. If parsing fails, the error is logged and the key is simply left out.
        if (!string.IsNullOrEmpty(item.NodeDetails))
        {
            try
            {
                var elm = JsonConvert.DeserializeObject<List<PlayerItemNode>>(item.NodeDetails);
                elm.ForEach((xx) => xx.ChoiceList = null);
                dynData.JournalData.Add("dynModelNodesInfo", JsonConvert.SerializeObject(elm));
            }
            catch (Exception ex)
            {
                Logger.reportError("Exception parsing NodeDetails: " + ex.Message);
            }
                
        }
        // An active document that is missing or differs from the last run's document asks
        // DynamoRevit to shut its model down first.
        if (DocumentContextRequiresModelRestart(revitUIApp))
        {
            dynData.JournalData.Add("dynModelShutDown", "true");
        }

        switch (item.Status)
        {
            case PlayerItemDescriptor.ProcessingStatus.WaitForRun:
                // With ReprocessNeeded set, the file is only loaded, not executed, the cached node
                // details are dropped, and the status stays WaitForRun.
                if (item.ReprocessNeeded)
                {
                    //clear the info as node deletion or a connection change are changes 
                    //potentially impacting the input nodes (the class of nodes we keep info about)
                    item.NodeDetails = null;
                    item.ReprocessNeeded = false;
                    dynData.JournalData.Add("dynPathExecute", "false");
                }
                else
                {
                    // The status becomes Running before the input check, so an early return below
                    // still leaves a Running item for ComputePlayerItemExecutionResult to report
                    // on.
                    item.Status = PlayerItemDescriptor.ProcessingStatus.Running;
                    HomeWorkspaceModel homeWorkspace = DynamoRevit.RevitDynamoModel.CurrentWorkspace as HomeWorkspaceModel;
                    // The check runs on the workspace that is already loaded, before any command.
                    // An empty required file or directory, or an empty selection or dropdown in
                    // error, stops the run without calling Dynamo.
                    if (ComputePlayerScriptStatus(homeWorkspace) == ScriptStatus.InputsNeeded)
                    {
                        return;
                    }

                    dynData.JournalData.Add("dynPathCheckExisting", "true");
                    dynData.JournalData.Add("dynPathExecute", "true");
                }

                dynData.JournalData.Add("dynShowUI", "false");
                break;
            // Edit loads the script with the Dynamo UI shown and adds no dynPathExecute flag.
            case PlayerItemDescriptor.ProcessingStatus.WaitForEdit:
                item.Status = PlayerItemDescriptor.ProcessingStatus.Editing;
                dynData.JournalData.Add("dynShowUI", "true");
                dynData.JournalData.Add("dynPathCheckExisting", "true");
                break;
            // Node-info and single-node requests load the script without running it. The
            // single-node request also sets dynPathCheckExisting.
            case PlayerItemDescriptor.ProcessingStatus.WaitForNodesInfo:
                item.Status = PlayerItemDescriptor.ProcessingStatus.NodesInfoRetrieving;
                dynData.JournalData.Add("dynShowUI", "false");
                dynData.JournalData.Add("dynPathExecute", "false");
                break;
            case PlayerItemDescriptor.ProcessingStatus.WaitForNodeExecution:
                item.Status = PlayerItemDescriptor.ProcessingStatus.NodeExecuting;
                dynData.JournalData.Add("dynShowUI", "false");
                dynData.JournalData.Add("dynPathExecute", "false");
                dynData.JournalData.Add("dynPathCheckExisting", "true");
                break;
            // Any other status is logged and no command runs; DynamoModelDocument keeps its
            // earlier value.
            default:
                Logger.reportError("Invalid play-list item status" + item.Id + item.Status);
                return;
        }

        // Cleared first, so that when there is no active document no command runs and the next
        // restart check returns true.
        this.DynamoModelDocument = null;
        if (revitUIApp.ActiveUIDocument != null)
        {
            if (revitUIApp.ActiveUIDocument.Document != null)
            {
                this.DynamoModelDocument = revitUIApp.ActiveUIDocument.Document;
                // Each command runs on a new DynamoRevit instance; a result other than Succeeded
                // is only logged.
                if (new DynamoRevit().ExecuteCommand(dynData) != Result.Succeeded)
                {
                    Logger.reportError("dynamo command execution failed");
                }
            }
        }
    }

    /// <summary>
    /// True when there is no remembered document, no active document, or the two differ. For
    /// example, after a run in one project, switching to another open project returns true until
    /// the next run stores the new document.
    /// </summary>
    private bool DocumentContextRequiresModelRestart(UIApplication revitUIApp)
    {
        if (DynamoModelDocument == null
            || revitUIApp.ActiveUIDocument == null || revitUIApp.ActiveUIDocument.Document == null
            || !DynamoModelDocument.Equals(revitUIApp.ActiveUIDocument.Document))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Finds the first input node whose GUID matches nodeGUID, ignoring case, and runs its
    /// selection. Element selection nodes also push the chosen element ids into Revit's current
    /// selection; other selection nodes only run Select.
    /// </summary>
    private void ExecuteNode(HomeWorkspaceModel workspace, string nodeGUID, UIApplication revitUIApp)
    {
        foreach (var node in workspace.Nodes)
        {
            if (node.IsInputNode)
            {
                if (node.IsSetAsInput)
                {
                    if (node.GUID.ToString().Equals(nodeGUID, StringComparison.OrdinalIgnoreCase))
                    {
                        var nodeSelectionHelper = node as ElementSelection<Element>;
                        if (nodeSelectionHelper != null)
                        {
                            nodeSelectionHelper.Select(null);
                            var elements = nodeSelectionHelper.SelectionResults;
                            if (elements != null)
                            {
                                // Null entries in the selection results are skipped, so only
                                // actual elements go into Revit's selection.
                                ICollection<ElementId> ids = new List<ElementId>();
                                foreach (var elm in elements)
                                {
                                    if (elm != null)
                                    {
                                        ids.Add(elm.Id);
                                    }
                                }
                                revitUIApp.ActiveUIDocument.Selection.SetElementIds(ids);
                            }
                        }
                        else
                        {
                            var nodeSelection = SelectionBaseNodeHandler.Cast(node);
                            if (nodeSelection != null)
                            {
                                nodeSelection.Select(null);
                            }
                        }

                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Fills a slider entry when the node is a SliderBase of T and adds it to the list. Values use
    /// plain ToString, so doubles follow the current culture, and IsInt is true only for the int
    /// case. Otherwise it returns false and leaves the list alone, so the caller can try the next
    /// T.
    /// </summary>
    private static bool handleSliderNode<T>(NodeModel node, PlayerItemNode newNode, List<PlayerItemNode> inputNodes) where T : IComparable<T>
    {
        SliderBase<T> doubleSliderNode = node as SliderBase<T>;
        if (doubleSliderNode != null)
        {
            newNode.Type = PlayerItemNodeTypeValues.Slider;
            newNode.Value = doubleSliderNode.Value.ToString();
            newNode.Min = doubleSliderNode.Min.ToString();
            newNode.Max = doubleSliderNode.Max.ToString();
            newNode.Step = doubleSliderNode.Step.ToString();
            newNode.IsInt = (typeof(T) == typeof(int));
            inputNodes.Add(newNode);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Serializes input nodes, plus renamed watch nodes, into the JSON list sent to the player.
    /// With nodeId set, only that node's entry is produced; if nothing matches, a single entry with
    /// that id and IsValid false is returned. Without nodeId, an empty result returns null.
    /// </summary>
    private string StringifyInputNodes(HomeWorkspaceModel workspace, string nodeId = null)
    {
        if (workspace == null)
        {
            Logger.reportError("null workspace when stringifying inputs");
            return null;
        }

        List<PlayerItemNode> inputNodes = new List<PlayerItemNode>();
        foreach (var node in workspace.Nodes)
        {
            // Watch nodes still named watch are skipped; a renamed watch is reported even though
            // it is not an input.
            if (node is Watch)
            {
                if (node.Name.Equals("watch", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
            }
            else if (!node.IsInputNode || !node.IsSetAsInput)
            {
                continue;
            }

            // With a node id, the loop skips every other GUID and stops once one entry is added,
            // so at most one node is serialized.
            if (nodeId != null)
            {
                if (inputNodes.Count > 0)
                {
                    break;
                }

                if (!node.GUID.ToString().Equals(nodeId, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
            }

            var newNode = new PlayerItemNode();
            newNode.Id = node.GUID.ToString();
            newNode.NickName = node.Name;
            newNode.Name = "Value";

            // For a number input, an empty value sets ActionNeeded.
            if (node is DoubleInput)
            {
                DoubleInput doubleNode = node as DoubleInput;
                newNode.Type = PlayerItemNodeTypeValues.Edit;
                newNode.Value = doubleNode.Value;
                if (string.IsNullOrEmpty(newNode.Value))
                {
                    newNode.ActionNeeded = true;
                }

                inputNodes.Add(newNode);
            }
            else if (node is LengthFromString)
            {
                // Length nodes whose measure is not a Length are left out entirely. The value uses
                // the invariant culture, so it reads 2.5 rather than a comma form.
                LengthFromString lengthNode = node as LengthFromString;
                Length len = lengthNode.Measure as Length;
                if (len != null)
                {
                    newNode.Type = PlayerItemNodeTypeValues.Length;
                    newNode.Value = len.UnitValue.ToString(CultureInfo.InvariantCulture);
                    if (string.IsNullOrEmpty(newNode.Value))
                    {
                        newNode.ActionNeeded = true;
                    }

                    inputNodes.Add(newNode);
                }
            }
            else if (node is StringInput)
            {
                StringInput stringNode = node as StringInput;
                newNode.Type = PlayerItemNodeTypeValues.String;
                newNode.Value = stringNode.Value;
                inputNodes.Add(newNode);
            }
            else if (node is BoolSelector)
            {
                BoolSelector boolNode = node as BoolSelector;
                newNode.Type = PlayerItemNodeTypeValues.Bool;
                newNode.Value = boolNode.PrintExpression();
                inputNodes.Add(newNode);
            }
            else if (node is FileSystemBrowser)
            {
                FileSystemBrowser fileSystemNode = node as FileSystemBrowser;
                // Filename nodes get the filename type and any other FileSystemBrowser gets
                // directory. An empty path sends an empty value with ActionNeeded.
                newNode.Type = node is Filename ? PlayerItemNodeTypeValues.Filename : PlayerItemNodeTypeValues.Directory;
                if (BasicNodesHandlers.isEmptyFileOrDir(fileSystemNode))
                {
                    newNode.Value = "";
                    newNode.ActionNeeded = true;
                }
                else
                {
                    newNode.Value = fileSystemNode.Value;
                }

                inputNodes.Add(newNode);
            }
            else if (handleSliderNode<int>(node, newNode, inputNodes) || handleSliderNode<double>(node, newNode, inputNodes))
            {
            }
            else
            {
                // Selection nodes report their text, their value and the count of selected items
                // as a string; for example, three picked elements give ExtraInfoText 3. No
                // selection sets ActionNeeded.
                var selectionNode = SelectionBaseNodeHandler.Cast(node);
                if (selectionNode != null)
                {
                    newNode.Type = PlayerItemNodeTypeValues.Selector;
                    newNode.InfoText = selectionNode.Text;
                    newNode.Value = BasicNodesHandlers.getSelectionNodeValue(node);
                    int selectionCount = selectionNode.Selection.Count();
                    if (selectionCount == 0)
                    {
                        newNode.ActionNeeded = true;
                    }
                    newNode.ExtraInfoText = selectionCount.ToString();
                    inputNodes.Add(newNode);
                }
                else if (node is DSDropDownBase)
                {
                    // The selected choice text becomes the value; a SelectedIndex below zero means
                    // nothing is chosen and sets ActionNeeded.
                    DSDropDownBase dropNode = node as DSDropDownBase;
                    newNode.Type = PlayerItemNodeTypeValues.Dropdown;
                    newNode.ChoiceList = BasicNodesHandlers.getDropdownNodeChoiceList(dropNode);
                    if (dropNode.SelectedIndex >= 0)
                    {
                        newNode.Value = newNode.ChoiceList[dropNode.SelectedIndex];
                    }
                    else
                    {
                        newNode.ActionNeeded = true;
                    }

                    inputNodes.Add(newNode);
                }
                else if (node is Watch)
                {
                    Watch watchNode = node as Watch;
                    newNode.Type = PlayerItemNodeTypeValues.Watch;
                    newNode.Value = WatchNodeHandler.getWatchNodeValue(watchNode);
                    inputNodes.Add(newNode);
                }
                else
                {
                    // Any other input kind is still listed, marked unsupported, so every flagged
                    // input has an entry.
                    newNode.Type = PlayerItemNodeTypeValues.Unsupported;
                    inputNodes.Add(newNode);
                }
            }
        }

        if (inputNodes.Count == 0)
        {
            if (nodeId != null)
            {
                //add a node for the command issuer - in case html part needs confirmation
                var newNode = new PlayerItemNode();
                newNode.Id = nodeId;
                //mark this node as no longer valid - e.g. the corresponding input node was deleted
                newNode.IsValid = false;
                inputNodes.Add(newNode);
            }
            else
            {
                return null;
            }
        }

        return JsonConvert.SerializeObject(inputNodes);
    }

    /// <summary>
    /// Forgets the remembered document when that document closes, so the next restart check returns
    /// true.
    /// </summary>
    public void OnRevitDocumentClosing(object sender, DocumentClosingEventArgs e)
    {
        if (DynamoModelDocument != null && DynamoModelDocument.Equals(e.Document))
        {
            DynamoModelDocument = null;
        }
    }

    /// <summary>
    /// Scans every node. The first empty required input returns InputsNeeded at once. Otherwise, a
    /// non-input node in error, or any node in a state other than Persistent, Active or Error,
    /// lowers the result to Warnings. A null workspace also gives Warnings.
    /// </summary>
    private ScriptStatus ComputePlayerScriptStatus(HomeWorkspaceModel workspaceModel)
    {
        if (workspaceModel == null)
        {
            Logger.reportError("null workspace when computing script status");
            return ScriptStatus.Warnings;
        }

        var scriptStatus = ScriptStatus.Ok;
        foreach (var node in workspaceModel.Nodes)
        {
            // File and directory nodes are judged only on whether a required path is empty; their
            // node state is not looked at.
            var fileSystemNode = node as FileSystemBrowser;
            if (fileSystemNode != null)
            {
                //filenames and directories that are forced as inputs need to be provided by user
                if (node.IsSetAsInput && BasicNodesHandlers.isEmptyFileOrDir(fileSystemNode))
                {
                    return ScriptStatus.InputsNeeded;
                }

                continue;
            }

            if (node.State == ElementState.Persistent
                || node.State == ElementState.Active)
            {
                //ok - nothing to do
            }
            else if (node.State == ElementState.Error)
            {
                //error could be due to missing input (Revit elements usually), or just empty string (file)
                if (node.IsInputNode && node.IsSetAsInput)
                {
                    //some input nodes become input nodes in error mode - treat them correctly
                    var selectionNode = SelectionBaseNodeHandler.Cast(node);
                    // An input node in error counts as missing only when it is a selection with
                    // nothing picked or a dropdown with no index; other inputs in error are
                    // accepted.
                    if (selectionNode != null)
                    {
                        if (!selectionNode.Selection.Any())
                        {
                            return ScriptStatus.InputsNeeded;
                        }
                    }
                    else
                    {
                        var dropNode = node as DSDropDownBase;
                        if (dropNode != null)
                        {
                            if (dropNode.SelectedIndex < 0)
                            {
                                return ScriptStatus.InputsNeeded;
                            }
                        }
                        else
                        {
                            //these inputs in error mode are not empty - ok continue
                        }
                    }
                }
                else
                {
                    scriptStatus = ScriptStatus.Warnings;
                }
            }
            else
            {
                //dead state
                scriptStatus = ScriptStatus.Warnings;
            }
        }

        return scriptStatus;
    }

    /// <summary>
    /// Builds the reply for an item after its command ran, based on the in-progress status
    /// ExecuteScript set. Cleaning replies at once. Otherwise the current home workspace must be
    /// the item's file, compared ignoring case, or the reply is an error.
    /// </summary>
    public PlayerItemExecutionResult ComputePlayerItemExecutionResult(
       PlayerItemDescriptor item, UIApplication revitUIApp)
    {
        PlayerItemExecutionResult result = new PlayerItemExecutionResult();

        if (item.Status == PlayerItemDescriptor.ProcessingStatus.Cleaning)
        {
            result.Result = PlayerItemValues.CleanCompletedOk;
            return result;
        }

        HomeWorkspaceModel workspaceModel = null;
        if (DynamoRevit.RevitDynamoModel != null && DynamoRevit.RevitDynamoModel.CurrentWorkspace != null)
        {
            workspaceModel = DynamoRevit.RevitDynamoModel.CurrentWorkspace as HomeWorkspaceModel;
        }

        // A mismatch reports errors for a play run and workspaceerror for any other request.
        if (workspaceModel == null || !workspaceModel.FileName.Equals(item.Path, StringComparison.OrdinalIgnoreCase))
        {
            Logger.reportError("invalid workspace while computing script result");
            if (item.Status == PlayerItemDescriptor.ProcessingStatus.Running)
            {
                result.Result = PlayerItemValues.PlayCompletedWithErrors;
            }
            else
            {
                result.Result = PlayerItemValues.WorkspaceError;
            }

            return result;
        }

        ScriptStatus scriptStatus = ScriptStatus.Ok;
        if (item.Status != PlayerItemDescriptor.ProcessingStatus.NodeExecuting
            && item.Status != PlayerItemDescriptor.ProcessingStatus.NodesInfoRetrieving)
        {
            scriptStatus = ComputePlayerScriptStatus(workspaceModel);
        }

        switch (item.Status)
        {
            case PlayerItemDescriptor.ProcessingStatus.Running:
                result.ResultDetails = StringifyInputNodes(workspaceModel);
                // Warnings or missing inputs turn a play result into errors, but the input details
                // are still sent.
                if (scriptStatus == ScriptStatus.Ok)
                {
                    result.Result = PlayerItemValues.PlayCompletedOk;
                }
                else
                {
                    result.Result = PlayerItemValues.PlayCompletedWithErrors;
                }

                break;
            case PlayerItemDescriptor.ProcessingStatus.Editing:
                result.Result = PlayerItemValues.EditCompleted;
                break;
            case PlayerItemDescriptor.ProcessingStatus.NodesInfoRetrieving:
                result.ResultDetails = StringifyInputNodes(workspaceModel);
                result.Result = PlayerItemValues.NodeInfoCompleted;
                scriptStatus = ComputePlayerScriptStatus(workspaceModel);
                break;
            case PlayerItemDescriptor.ProcessingStatus.NodeExecuting:
                // The node's selection runs first, so the details sent back for that one node
                // already show the new selection.
                ExecuteNode(workspaceModel, item.NodeToExecuteId, revitUIApp);
                result.ResultDetails = StringifyInputNodes(workspaceModel, item.NodeToExecuteId);
                result.Result = PlayerItemValues.NodeExecuted;
                scriptStatus = ComputePlayerScriptStatus(workspaceModel);
                break;
            default:
                Logger.reportError("Invalid play-list item status" + item.Id + item.Status);
                result.Result = PlayerItemValues.PlayCompletedWithErrors;
                break;
        }

        return result;
    }

    /// <summary>
    /// True only when Dynamo has started and its scheduler still has pending tasks.
    /// </summary>
    public bool SkipRevitInteractionEvent()
    {
        if (DynamoRevit.ModelState != DynamoRevit.RevitDynamoModelState.NotStarted
         && DynamoRevit.RevitDynamoModel.Scheduler.HasPendingTasks)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Decides whether a new item may start; if not, it writes the rejection code into
    /// rejectionResult. Only Dynamo with its UI open can reject. Run, node-info and node-execution
    /// requests then ask for the host to be closed. Other requests are refused as busy while tasks
    /// are pending or while the home workspace has running disabled.
    /// </summary>
    public bool CanSchedulePlayerItem(PlayerItemDescriptor newItem, ref string rejectionResult)
    {
        bool closeHost = false;
        bool canStart = true;
        if (DynamoRevit.ModelState == DynamoRevit.RevitDynamoModelState.StartedUI)
        {
            if (newItem.Status == PlayerItemDescriptor.ProcessingStatus.WaitForRun)
            {
                canStart = false;
                closeHost = true;
            }
            else if (newItem.Status == PlayerItemDescriptor.ProcessingStatus.WaitForNodesInfo
                || newItem.Status == PlayerItemDescriptor.ProcessingStatus.WaitForNodeExecution)
            {
                canStart = false;
                closeHost = true;
            }
            else if (DynamoRevit.RevitDynamoModel.Scheduler.HasPendingTasks)
            {
                canStart = false;
            }
            else
            {
                HomeWorkspaceModel homeWorkspace = DynamoRevit.RevitDynamoModel.CurrentWorkspace as HomeWorkspaceModel;
                if (homeWorkspace != null
                    && !homeWorkspace.RunSettings.RunEnabled)
                {
                    canStart = false;
                }
            }
        }

        // rejectionResult is left unchanged when the item can start.
        if (!canStart)
        {
            rejectionResult = PlayerGenericValues.HostIsBusy;
            if (closeHost)
            {
                //dynamo host can't be closed immediately - since it is busy
                rejectionResult = PlayerGenericValues.CloseHostBeforeRun;
            }
        }

        return canStart;
    }
}

/// <summary>
/// One input or watch entry in the JSON sent to the player, and also the shape NodeDetails is
/// parsed into. Entries start valid and with no action needed.
/// </summary>
internal class PlayerItemNode
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string NickName { get; set; }
    public string Value { get; set; }
    public string Type { get; set; }
    public string InfoText { get; set; }
    public string ExtraInfoText { get; set; }
    /// <summary>
    /// Filled only for dropdowns, and set to null before node details are passed back to Dynamo.
    /// </summary>
    public List<string> ChoiceList { get; set; }
    /// <summary>
    /// Slider bounds and step as strings, set only for slider entries.
    /// </summary>
    public string Min { get; set; }
    public string Max { get; set; }
    public string Step { get; set; }
    public bool IsInt { get; set; }
    /// <summary>
    /// False only for the placeholder made when a requested node id matches no node.
    /// </summary>
    public bool IsValid { get; set; }
    public bool ActionNeeded { get; set; }

    public PlayerItemNode()
    {
        ActionNeeded = false;
        IsValid = true;
    }
}

/// <summary>
/// Reply for one item: Result holds a PlayerItemValues code and ResultDetails holds the input node
/// JSON, or null.
/// </summary>
internal class PlayerItemExecutionResult
{
    public string Result { get; set; }
    public string ResultDetails { get; set; }
}
