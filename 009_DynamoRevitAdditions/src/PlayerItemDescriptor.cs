/// <summary>
/// Holds one playlist request: the script path, node ids and cached node details, plus a status
/// that the host moves from a WaitFor state to its in-progress state when it handles the request.
/// New items start at None with ReprocessNeeded false.
/// </summary>
internal class PlayerItemDescriptor
{
    public enum RunningEngine
    {
        Dynamo
    }

    public enum ProcessingStatus
    {
        None,
        WaitForRun,
        Running,
        WaitForEdit,
        Editing,
        WaitForNodesInfo,
        NodesInfoRetrieving,
        WaitForNodeExecution,
        NodeExecuting,
        WaitForClean,
        Cleaning
    }

    public string Id { get; set; }
    public string Path { get; set; }
    public string ProcessingResult { get; set; }
    public ProcessingStatus Status { get; set; }
    public RunningEngine Engine { get; set; }
    public string NodeToExecuteId { get; set; }
    public string NodeDetails { get; set; }
    public bool ReprocessNeeded { get; set; }

    public PlayerItemDescriptor()
    {
        Status = ProcessingStatus.None;
        ReprocessNeeded = false;
    }
}
