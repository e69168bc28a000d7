/*
 * Queues player items and drives them one at a time from Revit's Idling event. Items are appended
 * under a lock on the shared list, and Revit is woken so that Idling fires. On each idle pass the
 * host first reports and removes the head item if it is in progress. It then drops a waiting head
 * item with a "nulldoc" result when no document is open. Finally it hands the head item to the
 * Dynamo client for execution. Document and view events separately push the current document name
 * to the client as JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB;
using System.IO;

class PlayerHost {
    /// <summary>
    /// Shared by the client-facing calls and Revit's idle handler, so every access takes a lock on
    /// this list; the head (index 0) is the only item ever executed or removed.
    /// </summary>
    protected List<PlayerItemDescriptor> PlayerItems = new List<PlayerItemDescriptor>();

    /// <summary>
    /// Appends to the tail, so items run in arrival order; the wake-up call is made after the lock
    /// is released.
    /// </summary>
    public void AddPlayerItem(PlayerItemDescriptor newItem)
    {
        lock (PlayerItems)
        {
            PlayerItems.Add(newItem);
        }
        if(PlayerServer.AppProcess != null) {
            // Signal an External Event if Revit process
            PlayerServer.AppProcess.WakeUpRevit();
        }
    }

    public bool HasAnyPlayerItems()
    {
        lock (PlayerItems)
        {
            return (PlayerItems.Count > 0);
        }
    }

    /// <summary>
    /// Scans the whole list, not only the head. WaitForClean counts as waiting here, but
    /// RemovePlayerItemWaiting does not drop items in that state.
    /// </summary>
    public bool HasPlayerItemsWaiting()
    {
        lock (PlayerItems)
        {
            foreach (var item in PlayerItems)
            {
                if (item.Status == PlayerItemDescriptor.ProcessingStatus.WaitForRun ||
                    item.Status == PlayerItemDescriptor.ProcessingStatus.WaitForEdit ||
                    item.Status == PlayerItemDescriptor.ProcessingStatus.WaitForNodesInfo ||
                    item.Status == PlayerItemDescriptor.ProcessingStatus.WaitForNodeExecution ||
                    item.Status == PlayerItemDescriptor.ProcessingStatus.WaitForClean)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Base fallback that logs and rejects every item without setting rejectionResult;
    /// PlayerHostRevit overrides it.
    /// </summary>
    public virtual bool CanSchedulePlayerItem(PlayerItemDescriptor newItem, ref string rejectionResult)
    {
        Logger.reportError("can scheduled base class called ..some is wrong with host initialization");
        return false;

    }

    /// <summary>
    /// Sends a one-entry JSON object {"docname": name}; an empty name is sent when a document
    /// closes.
    /// </summary>
    protected void SendDocumentName(string docname)
    {
        PlayerServer.RespondToClient(JsonConvert.SerializeObject(new Dictionary<string, string>() { { "docname", docname } }));
    }
}

// This class must be instantiated in the context of a Revit application (External Application)
class PlayerHostRevit : PlayerHost
{
    /// <summary>
    /// Assigned only when the constructor receives a UIControlledApplication; otherwise it stays
    /// null and no event handlers are attached.
    /// </summary>
    private PlayerHostRevitDynamo dynamoRevitClient;

    /// <summary>
    /// Accepts an untyped argument and continues only if it casts to UIControlledApplication. Both
    /// the Dynamo client and this class subscribe to DocumentClosing.
    /// </summary>
    public PlayerHostRevit(Object obj)
    {
        UIControlledApplication revitUIApp = obj as UIControlledApplication;
        if(revitUIApp == null)
        {
            Logger.reportError("no Revit UiApps on startup PlayerHost");
            return;
        }
        dynamoRevitClient = new PlayerHostRevitDynamo();
        // Register events
        // Revit events =>
        revitUIApp.ControlledApplication.DocumentClosing += dynamoRevitClient.OnRevitDocumentClosing;
        revitUIApp.Idling += OnRevitIdle;
        revitUIApp.ViewActivated += OnRevitViewActivated;
        revitUIApp.ControlledApplication.DocumentClosing += OnRevitDocumentClosing;
        revitUIApp.ControlledApplication.DocumentSavedAs += OnRevitDocumentSaved;
    }

    /// <summary>
    /// Only the Dynamo engine is delegated; any other engine is rejected with rejectionResult left
    /// unchanged.
    /// </summary>
    public override bool CanSchedulePlayerItem(PlayerItemDescriptor newItem, ref string rejectionResult)
    {
        var engine = newItem.Engine;
        switch (engine)
        {
            case PlayerItemDescriptor.RunningEngine.Dynamo:
                {
                    return dynamoRevitClient.CanSchedulePlayerItem(newItem, ref rejectionResult);
                }
            default:
                {
                    return false;
                }
        }
    }

    /// <summary>
    /// Reports and dequeues the head item only when it is in an active state (Running, Editing,
    /// NodesInfoRetrieving, NodeExecuting or Cleaning). The response carries id and path plus
    /// result and resultdetails from the engine. The lock is held throughout, so AddPlayerItem
    /// cannot change the list between reporting and removal.
    /// </summary>
    private void RemovePlayerItemInProgress(UIApplication revitUIApp)
    {
        lock (PlayerItems)
        {
            if (PlayerItems.Count > 0)
            {
                var currentItem = PlayerItems.First();
                if (currentItem.Status == PlayerItemDescriptor.ProcessingStatus.Running ||
                    currentItem.Status == PlayerItemDescriptor.ProcessingStatus.Editing ||
                    currentItem.Status == PlayerItemDescriptor.ProcessingStatus.NodesInfoRetrieving ||
                    currentItem.Status == PlayerItemDescriptor.ProcessingStatus.NodeExecuting ||
                    currentItem.Status == PlayerItemDescriptor.ProcessingStatus.Cleaning
                   )
                {
                    var clientResult = new Dictionary<string, string>() { { "id", currentItem.Id }, { "path", currentItem.Path } };
                    var exeResult = ComputePlayerItemExecutionResult(currentItem, revitUIApp);
                    clientResult["result"] = exeResult.Result;
                    clientResult["resultdetails"] = exeResult.ResultDetails;
                    PlayerServer.RespondToClient(JsonConvert.SerializeObject(clientResult));
                    PlayerItems.RemoveAt(0);
                }
            }
        }
    }

    /// <summary>
    /// Non-Dynamo engines get a result of "errors" with no details set.
    /// </summary>
    private PlayerItemExecutionResult ComputePlayerItemExecutionResult(PlayerItemDescriptor item, UIApplication revitUIApp)
    {
        var engine = item.Engine;
        switch (engine)
        {
            case PlayerItemDescriptor.RunningEngine.Dynamo:
                {
                    return dynamoRevitClient.ComputePlayerItemExecutionResult(item, revitUIApp);
                }
            default:
                {
                    var exeResult = new PlayerItemExecutionResult();
                    exeResult.Result = "errors";
                    return exeResult;
                }
        }   
    }

    /// <summary>
    /// Drops the head only when it is still waiting and Revit has no active document, answering
    /// "nulldoc". Heads in WaitForClean are kept, as are waiting heads while a document is open.
    /// </summary>
    private void RemovePlayerItemWaiting(UIApplication revitUIApp)
    {
        lock (PlayerItems)
        {
            if (PlayerItems.Count > 0)
            {
                var currentItem = PlayerItems.First();
                if (currentItem.Status == PlayerItemDescriptor.ProcessingStatus.WaitForRun ||
                    currentItem.Status == PlayerItemDescriptor.ProcessingStatus.WaitForEdit ||
                    currentItem.Status == PlayerItemDescriptor.ProcessingStatus.WaitForNodesInfo ||
                    currentItem.Status == PlayerItemDescriptor.ProcessingStatus.WaitForNodeExecution)
                {
                    var activeDoc = revitUIApp.ActiveUIDocument;
                    if (activeDoc == null || activeDoc.Document == null)
                    {
                        PlayerServer.RespondToClient(JsonConvert.SerializeObject(new Dictionary<string, string>() { { "id", currentItem.Id }, { "path", currentItem.Path }, { "result", "nulldoc" } }));
                        PlayerItems.RemoveAt(0);
                    }
                }
            }
        }
    }

    #region RevitEvents

    /// <summary>
    /// Clears the client's document name, but only while the app process is in the Started state.
    /// </summary>
    private void OnRevitDocumentClosing(object sender, DocumentClosingEventArgs args)
    {
        if (PlayerServer.AppProcess.State == PlayerAppProcess.AppState.Started)
        {
            SendDocumentName("");
        }
    }

    /// <summary>
    /// Unlike the closing and view handlers, this one does not check the app state; it sends the
    /// file-name part of the new path.
    /// </summary>
    private void OnRevitDocumentSaved(object sender, DocumentSavedAsEventArgs args)
    {
            var docname = Path.GetFileName(args.Document.PathName);
            SendDocumentName(docname);
    }

    /// <summary>
    /// Sends a name only when the new view belongs to a different document than the previous view,
    /// or when there was no previous view. A document without a path reports "unsaved". For
    /// example, switching between two views of a.rvt sends nothing, while switching to a view of
    /// b.rvt sends "b.rvt".
    /// </summary>
    private void OnRevitViewActivated(object sender, ViewActivatedEventArgs args)
    {
        if (PlayerServer.AppProcess.State == PlayerAppProcess.AppState.Started)
        {
            string docname = "";
            View currentView = args.CurrentActiveView;
            if (currentView != null)
            {
                var documentChanged = true;

                View prevView = args.PreviousActiveView;
                if (prevView != null)
                {
                    if (prevView.Document.Equals(currentView.Document))
                    {
                        documentChanged = false;
                    }
                }

                if (documentChanged)
                {
                    docname = Path.GetFileName(currentView.Document.PathName);
                    if (string.IsNullOrEmpty(docname))
                    {
                        docname = "unsaved";
                    }
                    SendDocumentName(docname);
                }
            }
        }
    }
    #endregion

    /// <summary>
    /// Runs only if some item is waiting, but always hands the head item to the engine, whatever
    /// the head's own status. checkExecutionEnvironment is passed straight through to the Dynamo
    /// client.
    /// </summary>
    public void ExecuteNextPlayerItem(UIApplication revitUIApp, bool checkExecutionEnvironment)
    {
        if (HasPlayerItemsWaiting())
        {
            lock (PlayerItems)
            {
                if (PlayerItems.Count > 0)
                {
                    var nextItemToRun = PlayerItems.First();
                    var kind = nextItemToRun.Engine;
                    switch (kind)
                    {
                        case PlayerItemDescriptor.RunningEngine.Dynamo:
                            {
                                dynamoRevitClient.ExecutePlayerItem(nextItemToRun, revitUIApp, checkExecutionEnvironment);
                                break;
                            }
                        default:
                            {
                                // No active engine => nothing to do
                                break;
                            }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns at once when the queue is empty, so Revit stops being woken once all items are gone.
    /// </summary>
    private void OnRevitIdle(object sender, IdlingEventArgs args)
    {
        if(!HasAnyPlayerItems())
        {
            return;
        }

        // Ensure Revit will be woken up again
        if(PlayerServer.AppProcess != null)
            PlayerServer.AppProcess.WakeUpRevit();
        // The Idling sender is the UIApplication that the removal and execution steps need for
        // document access.
        var revitUIApp = sender as UIApplication;
        if (revitUIApp == null)
        {
            Logger.reportError("Invalid app on OnIddle");
            return;
        }

        // Secure the Iddle thread by verifying Revit has all it needs
        // (e.g. dynamo initialized, view loaded ...).
        // If not, stop here for now, waiting for next Iddle.
        if (MustWaitForNextOnIddle())
        {
            return;
        }

        // Engine/App specific verifications before considering the player item terminated:
        RemovePlayerItemInProgress(revitUIApp);

        // Engine/App specific verifications before considering the player item failed:
        RemovePlayerItemWaiting(revitUIApp);

        // Must be executed at the end of 
        // either after the previous in progress item notified to the client with exec result
        // either after the updated the (existing)  item failed notified to the client with fail
        // either right away - just execute next item:
        ExecuteNextPlayerItem(revitUIApp, true);
    }

    /// <summary>
    /// Defers all queue processing for as long as the Dynamo client asks to skip Revit interaction.
    /// </summary>
    private bool MustWaitForNextOnIddle()
    {
        if (dynamoRevitClient.SkipRevitInteractionEvent())
        {
            return true;
        }
        return false;
    }
}
