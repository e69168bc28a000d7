/// <summary>
/// Responses from the Player host
/// </summary>
class PlayerGenericKeys
{
    /// <summary>
    /// Key names for the exchange with the player; these constants are plain text codes that are
    /// compared and sent as written.
    /// </summary>
    public const string DocName = "docname";
    public const string ProcessId = "pid";
}

class PlayerGenericValues
{
    public const string UnsavedDoc = "unsaved";
    public const string NoDocument = "nulldoc";
    /// <summary>
    /// Returned by CanSchedulePlayerItem when the Dynamo UI is open and a run or node request
    /// arrives; busy covers its other refusals.
    /// </summary>
    public const string CloseHostBeforeRun = "closehost";
    public const string HostIsBusy = "busy";
}

/// <summary>
/// Current item in play list
/// </summary>
class PlayerItemKeys
{
    public const string Id = "id";
    public const string Path = "path";
    public const string Action = "action";
    public const string Result = "result";
    public const string ResultDetails = "resultdetails";
    public const string NodeDetails = "nodedetails";
    public const string ActionNeeded = "actionneeded";
    public const string NodeToExecute = "nodetoexecuteid";

    public const int MaxKeysAccepted = 5;
}

class PlayerItemValues
{
    public const string Play = "play";
    /// <summary>
    /// Completion codes for the request values play, edit, nodeinfo, executenode and clean, set by
    /// ComputePlayerItemExecutionResult. A play can also end in errors, and a mismatched workspace
    /// gives workspaceerror.
    /// </summary>
    public const string PlayCompletedOk = "success";
    public const string PlayCompletedWithErrors = "errors";
    public const string WorkspaceError = "workspaceerror";
    public const string Edit = "edit";
    public const string EditCompleted = "editcompleted";
    public const string NodeInfo = "nodeinfo";
    public const string NodeInfoCompleted = "nodeinfocompleted";
    public const string ExecuteNode = "executenode";
    public const string NodeExecuted = "nodeexecuted";

    public const string Clean = "clean";
    public const string CleanCompletedOk = "cleanok";
}

class PlayerItemNodeTypeValues
{
    /// <summary>
    /// Type tags that StringifyInputNodes writes into PlayerItemNode.Type. Edit marks number inputs
    /// and unsupported marks inputs of any other kind.
    /// </summary>
    public const string Unsupported = "unsupported";
    public const string Edit = "edit";
    public const string String = "string";
    public const string Bool = "bool";
    public const string Slider = "slider";
    public const string Selector = "selector";
    public const string Dropdown = "dropdown";
    public const string Length = "length";
    public const string Filename = "filename";
    public const string Directory = "directory";
    public const string Watch = "watch";
}
