// Plays the CAD host for add-in 009 and the outside player app that talks to it over the websocket:
// starts the host stand-in and the add-in, runs the player command (the add-in starts its server), connects
// as the player, announces its pid, plays the script given on the command line, raises Idling until the
// answer comes, and prints every message the add-in sends.
// Usage: ScriptPlayer <script.dyn> [action: play|nodeinfo|edit]
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Dynamo.Applications;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using vtortola.WebSockets;
using vtortola.WebSockets.Rfc6455;

class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: ScriptPlayer <script.dyn> [play|nodeinfo|edit]");
            return 2;
        }
        string script = Path.GetFullPath(args[0]);
        string action = args.Length > 1 ? args[1] : "play";

        // The host: an application with one open document and its plan view.
        Application app = new Application(null);
        UIApplication uiApp = new UIApplication(app);
        Document doc = app.CreateDocument(Path.Combine(Path.GetTempPath(), "Example Project.rvt"));
        View plan = new View(ViewType.FloorPlan) { Name = "Level 1" };
        doc.AddElement(plan);
        uiApp.HostActivateDocument(doc);
        // The host starts the visual-programming add-in, then this one.
        new DynamoRevitApp().OnStartup(new UIControlledApplication(uiApp));
        new DynamoRevitAdditions.LoadManager().Initialize();
        // The user presses the player button.
        uiApp.RunCommand(RevitCommandId.LookupCommandId("ID_PLAYLIST_DYNAMO"));
        int port = PlayerServer.AppProcess.Port;  // given to the player app as --port
        Console.WriteLine("add-in server listening on 127.0.0.1:" + port);

        // The player.
        var options = new WebSocketListenerOptions { SubProtocols = new[] { "text" } };
        options.Standards.Add(new WebSocketFactoryRfc6455());
        var client = new WebSocketClient(options);
        var cancel = new CancellationTokenSource();
        WebSocket ws = client.ConnectAsync(new Uri("ws://127.0.0.1:" + port + "/"), cancel.Token).Result;
        var answers = new BlockingCollection<string>();
        var reader = new Thread(() =>
        {
            try
            {
                string msg;
                while ((msg = ws.ReadStringAsync(cancel.Token).Result) != null)
                    answers.Add(msg);
            }
            catch (Exception) { }
        }) { IsBackground = true };
        reader.Start();

        Send(ws, new JObject { ["pid"] = Process.GetCurrentProcess().Id.ToString() });
        Thread.Sleep(300);
        uiApp.HostActivateView(plan);   // the player is told the document's name
        Send(ws, new JObject { ["id"] = "1", ["path"] = script, ["action"] = action });

        bool done = false;
        for (int i = 0; i < 200 && !done; i++)
        {
            uiApp.RaiseIdling();
            string msg;
            while (answers.TryTake(out msg, 50))
            {
                Console.WriteLine("player got: " + Pretty(msg));
                done |= JObject.Parse(msg)["result"] != null;
            }
        }
        if (!done)
            Console.WriteLine("no answer");
        cancel.Cancel();
        try { ws.CloseAsync().Wait(2000); client.CloseAsync().Wait(2000); } catch (Exception) { }
        return done ? 0 : 1;
    }

    static void Send(WebSocket ws, JObject msg)
    {
        ws.WriteStringAsync(msg.ToString(Formatting.None), CancellationToken.None).Wait();
    }

    static string Pretty(string msg)
    {
        JObject o = JObject.Parse(msg);
        JToken details = o["resultdetails"];
        o.Remove("resultdetails");
        string text = o.ToString(Formatting.None);
        if (details != null && details.Type == JTokenType.String)
            foreach (JObject node in JArray.Parse((string)details))
                text += Environment.NewLine + "    " + node["NickName"] + " [" + node["Type"] + "] = " + node["Value"]
                    + ((bool)node["ActionNeeded"] ? "  (needs a value)" : "");
        return text;
    }
}
