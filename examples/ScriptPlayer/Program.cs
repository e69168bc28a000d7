// Plays the CAD host for add-in 009: starts the host stand-in, the visual-programming add-in and this one,
// opens a document and presses the player button. The add-in starts its websocket server and launches the
// player app (extra/dynamoplayer.exe, through the command prompt stand-in `cmd`, which must be on PATH),
// handing it the script in PLAYER_SCRIPT. The host raises Idling until the player has its answers (it writes
// them to PLAYER_ANSWERS), then prints them.
// Usage: ScriptPlayer <script.dyn>
using System;
using System.IO;
using System.Threading;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Dynamo.Applications;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: ScriptPlayer <script.dyn>   (with the folder of the `cmd` stand-in on PATH)");
            return 2;
        }
        string answers = Path.Combine(Path.GetTempPath(), "ScriptPlayer-answers-" + Guid.NewGuid().ToString("N") + ".txt");
        Environment.SetEnvironmentVariable("PLAYER_SCRIPT", Path.GetFullPath(args[0]));
        Environment.SetEnvironmentVariable("PLAYER_ANSWERS", answers);

        // The host: an application with one open document.
        Application app = new Application(null);
        UIApplication uiApp = new UIApplication(app);
        uiApp.HostActivateDocument(app.CreateDocument(Path.Combine(Path.GetTempPath(), "Example Project.rvt")));
        // The host starts the visual-programming add-in, then this one.
        new DynamoRevitApp().OnStartup(new UIControlledApplication(uiApp));
        new DynamoRevitAdditions.LoadManager().Initialize();
        // The user presses the player button: the add-in launches the player app.
        uiApp.RunCommand(RevitCommandId.LookupCommandId("ID_PLAYLIST_DYNAMO"));

        string text = "";
        for (int i = 0; i < 600 && !(text.Contains("\"result\":") && text.EndsWith(Environment.NewLine)); i++)
        {
            uiApp.RaiseIdling();
            Thread.Sleep(50);
            text = File.Exists(answers) ? File.ReadAllText(answers) : "";
        }
        File.Delete(answers);
        if (text == "")
        {
            Console.WriteLine("no answer");
            return 1;
        }
        foreach (string msg in text.Trim().Split('\n'))
            Console.WriteLine("player got: " + Pretty(msg));
        return 0;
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
