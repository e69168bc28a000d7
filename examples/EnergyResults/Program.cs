// Plays the host of the energy results panel (005): a window hosting the panel on a cache folder, and a run
// request uploaded through the energy add-in (019) to the service address given on the command line.
//   EnergyResults <cacheFolder> [--user NAME] [--screenshot out.png] [--upload model.gbxml]
// --upload starts a stand-in of the energy-analysis service on 127.0.0.1 and sends it the run request.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CEAResultsCtrlLibrary;

static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length < 1 || !Directory.Exists(args[0]))
        {
            Console.Error.WriteLine("usage: EnergyResults <cacheFolder> [--user NAME] [--screenshot out.png] [--upload model.gbxml]");
            return 2;
        }
        string cache = Path.GetFullPath(args[0]);
        string screenshot = null, gbxml = null, user = Environment.UserName;
        for (int i = 1; i < args.Length; i++)
        {
            if (args[i] == "--screenshot") screenshot = args[++i];
            else if (args[i] == "--upload") gbxml = args[++i];
            else if (args[i] == "--user") user = args[++i];
        }

        // The host: not inside the CAD program's process (no native journal), a user signed in.
        ICEAResultsCtrl.debugWarningHandler = (warning, who, date, noPopup) => Console.Error.WriteLine("[panel] " + warning);
        ICEA_API api = Factory.GetCEAResultsCtrl();
        api.SetInRevit(false);
        api.SetUserIdentity(user, "token", "", "secret");
        Autodesk.Revit.AdWebServicesBase.GetInstance().SignIn(user, "client-key", "client-secret", "token", "token-secret");
        api.SetPIRevitFileName("Example.rvt");

        Form form = new Form { Text = "Energy Analysis", ClientSize = new Size(900, 600) };
        Control panel = (Control)api;
        panel.Dock = DockStyle.Fill;
        form.Controls.Add(panel);
        form.Shown += (s, e) =>
        {
            // The host hands the panel its cache folder once the panel is on screen.
            api.SetSessionInvariants(cache, "http://127.0.0.1/", 1033);
            ((CEAResultsCtrl)api).RefreshTreeList();
            PrintTree(((TreeView)panel.Controls.Find("treeViewProjects", true)[0]).Nodes, "");
            if (gbxml != null)
            {
                // The add-in's service address is a setting; the host points it at the local service.
                SetServiceUrl(StartLocalService());
                api.JournalReplaying(true); // no message boxes: errors are answered as a journal replay would
                string project = api.initializeGBSAnalysisRun();
                int modelId = api.RequestGBSAnalysisRun("*|1|" + project + "|Run 1|0|-1|" + Guid.NewGuid() + "|" + Path.GetFullPath(gbxml));
                Console.WriteLine("Run request for project '" + project + "' uploaded; model id: " + modelId);
            }
            if (screenshot != null)
            {
                // The panel's tree repaints without pause under this toolkit, which starves window timers:
                // a background thread waits, then asks the window thread for the picture.
                new System.Threading.Thread(() =>
                {
                    System.Threading.Thread.Sleep(2000);
                    form.BeginInvoke(new Action(() =>
                    {
                        using (Bitmap bmp = new Bitmap(form.ClientSize.Width, form.ClientSize.Height))
                        {
                            using (Graphics g = Graphics.FromImage(bmp))
                                g.CopyFromScreen(form.PointToScreen(Point.Empty), Point.Empty, form.ClientSize);
                            bmp.Save(screenshot, System.Drawing.Imaging.ImageFormat.Png);
                        }
                        Console.WriteLine("Screenshot: " + screenshot);
                        form.Close();
                    }));
                }) { IsBackground = true }.Start();
            }
        };
        Application.Run(form);
        return 0;
    }

    static void PrintTree(TreeNodeCollection nodes, string indent)
    {
        foreach (TreeNode n in nodes)
        {
            Console.WriteLine(indent + n.Text);
            PrintTree(n.Nodes, indent + "  ");
        }
    }

    /// <summary>A stand-in of the energy-analysis service on 127.0.0.1: prints what a run upload carries and
    /// answers with a new model id.</summary>
    static string StartLocalService()
    {
        var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        probe.Start();
        int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var listener = new System.Net.HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        new System.Threading.Thread(() =>
        {
            int nextModel = 1001;
            while (true)
            {
                var ctx = listener.GetContext();
                var ms = new MemoryStream();
                ctx.Request.InputStream.CopyTo(ms);
                string text = System.Text.Encoding.UTF8.GetString(ms.ToArray());
                Console.WriteLine("Service: " + ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath + ", " + ms.Length + " bytes, "
                    + System.Text.RegularExpressions.Regex.Matches(text, "name=(\\w+)").Count + " form parts, "
                    + "Authorization " + (ctx.Request.Headers["Authorization"] ?? "").Split(',')[0] + "...");
                byte[] answer = System.Text.Encoding.UTF8.GetBytes("{\"RunId\":1,\"ModelId\":" + nextModel++ + "}");
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(answer, 0, answer.Length);
                ctx.Response.Close();
            }
        }) { IsBackground = true }.Start();
        return "http://127.0.0.1:" + port + "/OneEnergy";
    }

    static void SetServiceUrl(string url)
    {
        Type settings = typeof(EnergyAnalysis.GenerateInsight).Assembly.GetType("EnergyAnalysis.Properties.Settings");
        var instance = (System.Configuration.ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null, null);
        instance["Insight360Url"] = url;
    }
}
