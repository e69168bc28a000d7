/*
 * Runs a loopback WebSocket server that links Revit to the external player app and turns its JSON
 * messages into queued player items. Start creates the app process record and opens the listener
 * on a system-chosen port, which it hands to AppProcess. It then accepts clients in the
 * background, one connection at a time. Each text message is first tried as a startup notification
 * carrying the app's process id; otherwise it is parsed as a player item and handed to HostClient
 * if it can be scheduled. Rejections and RespondToClient replies go back over the single shared
 * _client.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using vtortola.WebSockets;
using vtortola.WebSockets.Rfc6455;

internal class PlayerServer
{
    /// <summary>
    /// Replaced with a new object on each Start call.
    /// </summary>
    public static PlayerAppProcess AppProcess { get; private set; }
    static WebSocketListener _server;
    /// <summary>
    /// The one connected client: set on accept, cleared when its connection ends, and written to by
    /// RespondToClient and by rejection replies.
    /// </summary>
    static WebSocket _client;
    /// <summary>
    /// Must be set before Start; Start only logs when it is missing and carries on.
    /// </summary>
    public static PlayerHost HostClient { get; set; }
    public static bool IsRunning { get; private set; }
    static PlayerServer()
    {
        AppProcess = null;
        HostClient = null;
    }

    public static void Start()
    {
        AppProcess = new PlayerAppProcess();
        if(HostClient == null)
        {
            Logger.reportError("Host client is not initialized");
        }
        // Port 0 lets the system pick a free loopback port; the real port is read back from
        // LocalEndpoints after the listener starts.
        var endpoint = new IPEndPoint(IPAddress.Loopback, 0);
        var rfc6455 = new WebSocketFactoryRfc6455();
        _server = new WebSocketListener(endpoint, new WebSocketListenerOptions { SubProtocols = new[] { "text" }, Standards = { rfc6455 } });
        // Blocks the caller until the listener is started, so the port read on the next line is
        // the bound one.
        _server.StartAsync().Wait();
        AppProcess.Port = ((IPEndPoint)System.Linq.Enumerable.First(_server.LocalEndpoints)).Port;
        Logger.reportStatus("Mono Echo Server started at " + endpoint);
        IsRunning = true;
        var cancellation = new CancellationTokenSource();
        // Accepting runs off the calling thread, so Start returns as soon as the listener is up.
        Task.Run(() => AcceptWebSocketClientsAsync(_server, cancellation.Token));

    }

    /// <summary>
    /// Sends the reply without awaiting it; when no client is live, the reply is dropped after
    /// logging.
    /// </summary>
    public static void RespondToClient(string json)
    {
        if (_client == null || !_client.IsConnected)
        {
            Logger.reportError("null or not connected ws client ");
            return;
        }
        _client.WriteStringAsync(json);
    }

    static async Task AcceptWebSocketClientsAsync(WebSocketListener server, CancellationToken token)
    {
        while (!token.IsCancellationRequested)
        {
            try
            {
                _client = await server.AcceptWebSocketAsync(token);
                Logger.reportStatus("Connected " + _client?? "Null");
                if(_client != null)
                {
                    // Awaiting the handler means the next client is accepted only after the
                    // current connection ends, so _client never refers to two connections at once.
                    await Task.Run(() => HandleConnectionAsync(_client, token));
                }
            }
            catch (Exception ex)
            {
                // Accept errors are logged and the loop keeps accepting.
                Logger.reportError("Error Accepting clients: " + ex.GetBaseException().Message);
            }
        }
        Logger.reportStatus("Server Stop accepting clients");
    }

    static async Task HandleConnectionAsync(WebSocket ws, CancellationToken cancellation)
    {
        try
        {
            while (ws.IsConnected && !cancellation.IsCancellationRequested)
            {
                var message = await ws.ReadStringAsync(cancellation).ConfigureAwait(false);
                Logger.reportStatus("Message: " + message);
                // Each message is handled either as a process-id notification or as a player item
                // request, never both.
                if(ProcessStartupNotification(message) == false)
                {
                    SchedulePlayerItem(message);
                }
            }
        }
        catch (Exception ex)
        {
            // Bad JSON, a non-numeric pid or a dropped socket all land here and end this
            // connection; the accept loop then waits for a new client.
            Logger.reportError("Error Handling connection: " + ex.GetBaseException().Message);
            try
            {
                ws.CloseAsync();
            }
            catch
            {

            }
        }
        finally
        {
            // Clearing the shared _client makes RespondToClient log instead of writing to a
            // disposed socket.
            ws.Dispose();
            ws = null;
            _client = null;
        }
    }

    static bool ProcessStartupNotification(string msg)
    {
        if(msg == null)
        {
            return false;
        }
        IDictionary<string, string> msgDir = JsonConvert.DeserializeObject<Dictionary<string, string>>(msg);
        // Only a message made of exactly the "pid" key counts, e.g. {"pid":"4120"} makes
        // AppProcess acquire process 4120; a message with any other key falls through to
        // scheduling.
        if (msgDir != null && msgDir.Count == 1 && msgDir.ContainsKey("pid"))
        {
            AppProcess.AcquireProcess(Convert.ToInt32(msgDir["pid"]));
            return true;
        }
        return false;
    }

    static bool SchedulePlayerItem(string msg)
    {
        if(msg == null)
        {
            return false;
        }
        IDictionary<string, string> msgDir = JsonConvert.DeserializeObject<Dictionary<string, string>>(msg);
        if (msgDir!=null)
        {
            PlayerItemDescriptor newItemDescr = null; 

            // A bare {"action":"clean"} becomes a clean request with no id or path.
            if( msgDir.Count ==1 && msgDir.ContainsKey("action") && msgDir["action"] == "clean")
            {
                newItemDescr =  new PlayerItemDescriptor();
                newItemDescr.Status = PlayerItemDescriptor.ProcessingStatus.WaitForClean;
            }

            // A full item needs id, path and action, and no more keys than MaxKeysAccepted; e.g.
            // {"id":"1","path":"a.DYN","action":"play"} becomes a WaitForRun item marked for
            // reprocessing, and its ".DYN" extension, lowercased, selects the Dynamo engine.
            if (msgDir.Count <= PlayerItemKeys.MaxKeysAccepted && msgDir.ContainsKey("id") && msgDir.ContainsKey("path") && msgDir.ContainsKey("action"))
            {
                newItemDescr = new PlayerItemDescriptor();
                newItemDescr.Path = msgDir["path"];
                newItemDescr.Id = msgDir["id"];
                switch (msgDir["action"])
                {
                    case "play":
                        newItemDescr.Status = PlayerItemDescriptor.ProcessingStatus.WaitForRun;
                        newItemDescr.ReprocessNeeded = true;
                        newItemDescr.NodeDetails = msgDir.ContainsKey("nodedetails")? msgDir["nodedetails"] : null ;
                        break;
                    case "edit":
                        newItemDescr.Status = PlayerItemDescriptor.ProcessingStatus.WaitForEdit;
                        break;
                    case "nodeinfo":
                        newItemDescr.Status = PlayerItemDescriptor.ProcessingStatus.WaitForNodesInfo;
                        newItemDescr.NodeDetails = msgDir.ContainsKey("nodedetails") ? msgDir["nodedetails"] : null;
                        break;
                    case "executenode":
                        newItemDescr.Status = PlayerItemDescriptor.ProcessingStatus.WaitForNodeExecution;
                        if(msgDir.ContainsKey("nodetoexecuteid"))
                        { 
                            newItemDescr.NodeToExecuteId = msgDir["nodetoexecuteid"];
                        }
                        else
                        {
                            Logger.reportError("Insufficient info for node execution " + newItemDescr.Id + newItemDescr.Path);
                            // An executenode request without a target node is rejected outright.
                            return false;
                        }

                        break;
                    default:
                        Logger.reportError("Invalid action requested for " + newItemDescr.Id + newItemDescr.Path);
                        return false;
                }
                // Any path whose extension is not .dyn, including a path with no extension, is
                // rejected.
                if (System.IO.Path.GetExtension(newItemDescr.Path).ToLower().CompareTo(".dyn") == 0)
                {
                    newItemDescr.Engine = PlayerItemDescriptor.RunningEngine.Dynamo;
                }
                else
                {
                    Logger.reportError("Invalid running engine " + newItemDescr.Id + newItemDescr.Path);
                    return false;
                }
            }
            // Messages matching neither shape leave newItemDescr null and return false without any
            // reply.
            if(newItemDescr!=null && CanSchedulePlayerItem(newItemDescr))
            {
                HostClient.AddPlayerItem(newItemDescr);
                return true;
            }

        }
        return false;
    }

    static bool CanSchedulePlayerItem(PlayerItemDescriptor newItem)
    {
        string reason = "busy";
        // New items are refused while the host holds any item; the host may also refuse and
        // overwrite reason with its own text.
        bool res = !HostClient.HasAnyPlayerItems() && HostClient.CanSchedulePlayerItem(newItem, ref reason);
        
        if (!res)
        {
            // The refusal goes back to the client as JSON with the item's id, its path and the
            // reason, e.g. {"id":"1","path":"a.dyn","result":"busy"}.
            var result = new Dictionary<string, string>()
            {
                 { "id", newItem.Id },
                 { "path", newItem.Path },
                 { "result", reason }
            };

            string json = JsonConvert.SerializeObject(result);
            _client.WriteStringAsync(json);
        }
        return res;
    }
}
