/*
 * Runs the Dynamo player bridge end to end. One shared fixture starts the host, loads the add-in,
 * runs its command, waits for the launched player app to write its answer and exit, then opens its
 * own WebSocket to the add-in's player server. A background reader parses each text message into
 * JSON and queues it. Ask sends a request, and Next drains the queue until a message matches,
 * raising the host's Idling event between rounds so idle-time work can run. Each test writes small
 * .dyn scripts into the fixture's folder and checks the JSON answers.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Dynamo.Applications;
using Newtonsoft.Json.Linq;
using vtortola.WebSockets;
using vtortola.WebSockets.Rfc6455;
using Xunit;

// One host, one add-in (whose command launches the player app), then the tests' own player connection, for
// the whole class: the add-in's server and command binding are process-wide.
public sealed class HostAndPlayer : IDisposable
{
    public readonly UIApplication UiApp = new UIApplication(new Application(null));
    public readonly Document Doc;
    /// <summary>
    /// A fresh folder per fixture, named by a GUID; Dispose deletes it along with everything the
    /// tests wrote there.
    /// </summary>
    public readonly string Dir = Path.Combine(Path.GetTempPath(), "dra-tests-" + Guid.NewGuid().ToString("N"));
    public readonly string PlayerAnswers;  // what the player app launched by the command got
    readonly CancellationTokenSource cancel = new CancellationTokenSource();
    readonly WebSocketClient client;
    readonly WebSocket ws;
    /// <summary>
    /// Filled only by the reader thread. Next takes from it and drops any message its predicate
    /// rejects, so a later call never sees an unmatched message.
    /// </summary>
    readonly BlockingCollection<JObject> inbox = new BlockingCollection<JObject>();

    public HostAndPlayer()
    {
        Directory.CreateDirectory(Dir);
        // The command prompt stand-in on PATH; the player app's script (one number input) and answer file.
        Environment.SetEnvironmentVariable("PATH", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CommandPrompt") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        string script = Path.Combine(Dir, "launch.dyn"), answers = Path.Combine(Dir, "answers.txt");
        File.WriteAllText(script, "{'Nodes':[{'ConcreteType':'CoreNodeModels.Input.DoubleInput, CoreNodeModels','Id':'" + Guid.NewGuid()
            + "','Name':'N','IsSetAsInput':true,'InputValue':'3'}]}");
        Environment.SetEnvironmentVariable("PLAYER_SCRIPT", script);
        Environment.SetEnvironmentVariable("PLAYER_ANSWERS", answers);
        Doc = UiApp.Application.CreateDocument(Path.Combine(Dir, "Tower.rvt"));
        UiApp.HostActivateDocument(Doc);
        new DynamoRevitApp().OnStartup(new UIControlledApplication(UiApp));
        new DynamoRevitAdditions.LoadManager().Initialize();
        UiApp.RunCommand(RevitCommandId.LookupCommandId("ID_PLAYLIST_DYNAMO"));
        // The launched player app plays its script while the host idles, then closes and exits; the tests' own
        // connection below plays the player from then on.
        for (int i = 0; i < 600 && !((PlayerAnswers = File.Exists(answers) ? File.ReadAllText(answers) : "").Contains("\"result\":") && PlayerAnswers.EndsWith(Environment.NewLine)); i++)
        {
            // Up to 600 rounds of 50 ms (30 s), re-reading the whole file each time; a file that
            // does not exist yet reads as empty. It stops once the text holds a "result": entry
            // and ends in a newline, so a half-written last line is not taken.
            UiApp.RaiseIdling();
            Thread.Sleep(50);
        }
        // Then up to 10 s for the app to leave Started. Neither loop throws on timeout, so a
        // failed launch shows up later, in the connect or in the tests.
        for (int i = 0; i < 200 && PlayerServer.AppProcess.State == PlayerAppProcess.AppState.Started; i++) Thread.Sleep(50);  // until it exits
        var options = new WebSocketListenerOptions { SubProtocols = new[] { "text" } };
        options.Standards.Add(new WebSocketFactoryRfc6455());
        client = new WebSocketClient(options);
        ws = client.ConnectAsync(new Uri("ws://127.0.0.1:" + PlayerServer.AppProcess.Port + "/"), cancel.Token).Result;
        new Thread(() =>
        {
            // Ends on a null read or on any exception, including cancellation and a message
            // JObject.Parse rejects. After that nothing reaches the inbox and Next times out.
            try { string m; while ((m = ws.ReadStringAsync(cancel.Token).Result) != null) inbox.Add(JObject.Parse(m)); }
            catch (Exception) { }
        }) { IsBackground = true }.Start();
        Send(new JObject { ["pid"] = Process.GetCurrentProcess().Id.ToString() });
        // Waits at most 2 s for AppProcess.State to return to Started after the pid message,
        // without checking that it did.
        for (int i = 0; i < 100 && PlayerServer.AppProcess.State != PlayerAppProcess.AppState.Started; i++) Thread.Sleep(20);
    }

    public void Send(JObject msg) { ws.WriteStringAsync(msg.ToString(), CancellationToken.None).Wait(); }

    /// <summary>Sends a request, raises Idling until the answer with a result comes.</summary>
    public JObject Ask(string action, string path, params (string, string)[] more)
    {
        // A null path sends the action alone. Otherwise the id is always "7", so the answer is
        // matched by having a result, not by its id.
        var msg = path == null ? new JObject { ["action"] = action } : new JObject { ["id"] = "7", ["path"] = path, ["action"] = action };
        // Extra pairs go in after the fixed keys and override them on a clash. Their values are
        // strings, so nested data such as nodedetails travels as serialized JSON.
        foreach (var kv in more) msg[kv.Item1] = kv.Item2;
        Send(msg);
        return Next(m => m["result"] != null, raiseIdling: true);
    }

    public JObject Next(Func<JObject, bool> match, bool raiseIdling = false)
    {
        // Each of the 100 rounds may raise Idling, then takes messages with 30 ms waits until the
        // inbox stays empty. The TimeoutException therefore comes after at least 3 s without a
        // match.
        for (int i = 0; i < 100; i++)
        {
            if (raiseIdling) UiApp.RaiseIdling();
            JObject m;
            while (inbox.TryTake(out m, 30))
                if (match(m)) return m;
        }
        throw new TimeoutException("no answer");
    }

    public void Dispose()
    {
        // Cancelling first ends the reader's pending read; close failures are swallowed so the
        // folder is still deleted.
        cancel.Cancel();
        try { ws.CloseAsync().Wait(2000); client.CloseAsync().Wait(2000); } catch (Exception) { }
        Directory.Delete(Dir, true);
    }
}

public class PlayerBridgeTests : IClassFixture<HostAndPlayer>
{
    readonly HostAndPlayer host;
    public PlayerBridgeTests(HostAndPlayer host) { this.host = host; }

    static JObject Node(string type, string name, bool input = true, JObject extra = null)
    {
        var n = new JObject { ["ConcreteType"] = type, ["Id"] = Guid.NewGuid().ToString(), ["Name"] = name, ["IsSetAsInput"] = input };
        if (extra != null) n.Merge(extra);
        return n;
    }

    string Script(string name, JObject[] nodes, params (JObject, JObject, int)[] links)
    {
        string path = Path.Combine(host.Dir, name);
        // Each link (from, to, index) becomes a connector from the first node's Id to the
        // second's, with EndIndex naming the input port.
        var conns = new JArray(links.Select(l => new JObject { ["Start"] = l.Item1["Id"], ["End"] = l.Item2["Id"], ["EndIndex"] = l.Item3 }));
        File.WriteAllText(path, new JObject { ["Name"] = name, ["Nodes"] = new JArray(nodes), ["Connectors"] = conns }.ToString());
        return path;
    }

    static JArray Details(JObject answer) { return JArray.Parse((string)answer["resultdetails"]); }

    // A sum of a number and a slider shown by a renamed watch.
    string SumScript(out JObject a)
    {
        // With A = 2 and B = 0.5 the watch shows 2.5. The method hands a back so a test can set A
        // to 10 by its Id, giving 10.5.
        a = Node("CoreNodeModels.Input.DoubleInput, CoreNodeModels", "A", extra: new JObject { ["InputValue"] = "2" });
        var b = Node("CoreNodeModels.Input.DoubleSlider, CoreNodeModels", "B", extra: new JObject { ["InputValue"] = 0.5, ["MaximumValue"] = 1.0 });
        var plus = Node("Dynamo.Graph.Nodes.DSFunction, DynamoCore", "+", false, new JObject { ["FunctionSignature"] = "+" });
        var watch = Node("CoreNodeModels.Watch, CoreNodeModels", "Sum", false);
        return Script("sum.dyn", new[] { a, b, plus, watch }, (a, plus, 0), (b, plus, 1), (plus, watch, 0));
    }

    [Fact]
    public void Command_LaunchesPlayerAppOnServerPort_WhoseScriptIsPlayed()
    {
        // Launched through the command prompt stand-in, the player app reached the server at its --port.
        var answer = JObject.Parse(host.PlayerAnswers.Trim().Split('\n').Last());
        // Trim drops the final newline the fixture waited for, so Last is the final answer. Its
        // one detail is input N, whose 3 comes from launch.dyn.
        Assert.Equal("success", (string)answer["result"]);
        Assert.Equal("3", (string)Details(answer).Single()["Value"]);
    }

    [Fact]
    public void CommandStartsServer_PlayRunsScriptOnIdling_WithPlayerValues()
    {
        Assert.True(PlayerServer.IsRunning);
        JObject a;
        string path = SumScript(out a);
        var answer = host.Ask("play", path);
        Assert.Equal("success", (string)answer["result"]);
        var nodes = Details(answer);
        Assert.Equal(new[] { "edit", "slider", "watch" }, nodes.Select(n => (string)n["Type"]));
        Assert.Equal("2.5", (string)JObject.Parse((string)nodes[2]["Value"])["Text"]);
        // Values the player sends back are set on the nodes before the run.
        var edited = new JArray(new JObject { ["Id"] = a["Id"], ["Value"] = "10" }).ToString();
        answer = host.Ask("play", path, ("nodedetails", edited));
        Assert.Equal("10.5", (string)JObject.Parse((string)Details(answer)[2]["Value"])["Text"]);
    }

    [Fact]
    public void NodeInfoAndExecuteNode_ReadAndSelectInputs()
    {
        var elementId = host.Doc.AddElement(new Element { Name = "Column" });
        var pick = Node("Dynamo.Nodes.DSModelElementsSelection, DynamoRevitDS", "Columns");
        var file = Node("CoreNodeModels.Input.Filename, CoreNodeModels", "Report");
        var choice = Node("CoreNodeModels.CustomSelection, CoreNodeModels", "Mode", extra: JObject.Parse("{'Items':[{'Name':'fast','Value':1}],'SelectedIndex':0}"));
        string path = Script("pick.dyn", new[] { pick, file, choice });

        var info = host.Ask("nodeinfo", path);
        Assert.Equal("nodeinfocompleted", (string)info["result"]);
        var nodes = Details(info);
        Assert.Equal(new[] { "selector", "filename", "dropdown" }, nodes.Select(n => (string)n["Type"]));
        Assert.Equal(new[] { true, true, false }, nodes.Select(n => (bool)n["ActionNeeded"]));
        // The dropdown's Value is expected as SelectedIndex, a colon, then the item's Name: 0 and
        // fast give "0:fast".
        Assert.Equal("0:fast", (string)nodes[2]["Value"]);

        // The selection is set only after nodeinfo. Executenode is then expected to report the
        // selected element's id as Value and the count 1 in ExtraInfoText.
        host.UiApp.ActiveUIDocument.Selection.SetElementIds(new[] { elementId });
        var executed = host.Ask("executenode", path, ("nodetoexecuteid", (string)pick["Id"]));
        Assert.Equal("nodeexecuted", (string)executed["result"]);
        var node = (JObject)Details(executed).Single();
        Assert.Equal(elementId.Value.ToString(), (string)node["Value"]);
        Assert.Equal("1", (string)node["ExtraInfoText"]);
    }

    [Fact]
    public void BadPathBadScriptOrMissingInput_GiveErrors_AndCleanAnswers()
    {
        string broken = Path.Combine(host.Dir, "broken.dyn");
        File.WriteAllText(broken, "{ not json");
        string needsFile = Script("needs.dyn", new[] { Node("CoreNodeModels.Input.Filename, CoreNodeModels", "In") });
        // A missing file, unparsable JSON and a Filename input with no value are each expected to
        // answer errors.
        foreach (string path in new[] { Path.Combine(host.Dir, "missing.dyn"), broken, needsFile })
            Assert.Equal("errors", (string)host.Ask("play", path)["result"]);
        Assert.Equal("cleanok", (string)host.Ask("clean", null)["result"]);
    }

    [Fact]
    public void Edit_ShowsEditor_AndPlayIsRefusedUntilItCloses()
    {
        JObject a;
        string path = SumScript(out a);
        // The editor is closed in finally even when an assertion fails, because play answers
        // closehost while the editor stays open and all tests share one host.
        try
        {
            Assert.Equal("editcompleted", (string)host.Ask("edit", path)["result"]);
            Assert.Equal("closehost", (string)host.Ask("play", path)["result"]);
        }
        finally { DynamoRevit.HostCloseWindow(); }
    }

    [Fact]
    public void DocumentName_IsSentOnViewActivationAndSaveAs()
    {
        var other = host.UiApp.Application.CreateDocument("");
        var view = new View(ViewType.FloorPlan);
        other.AddElement(view);
        host.UiApp.HostActivateView(view);
        // Next does not raise Idling here, because the docname messages are expected to arrive
        // unasked, on view activation and on SaveAs.
        Assert.Equal("unsaved", (string)host.Next(m => m["docname"] != null)["docname"]);
        other.SaveAs(Path.Combine(host.Dir, "Saved.rvt"));
        Assert.Equal("Saved.rvt", (string)host.Next(m => m["docname"] != null)["docname"]);
        // Makes Doc active again for the tests that select its elements.
        host.UiApp.HostActivateDocument(host.Doc);
    }

    [Fact]
    public void Terminate_AfterPlayerExitedByItself_DoesNotThrow()
    {
        // A real process that ends by itself after 0.2 s, acquired by pid and waited out, so
        // Terminate meets a process that has already exited.
        var player = Process.Start(new ProcessStartInfo("sleep", "0.2") { UseShellExecute = false });
        var app = new PlayerAppProcess();
        app.AcquireProcess(player.Id);
        player.WaitForExit();
        app.Terminate();
        Assert.Equal(PlayerAppProcess.AppState.None, app.State);
    }
}
