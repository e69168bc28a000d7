/*
 * Test host for the results control library. Host's static constructor starts a Form on its own
 * STA thread with a message loop, points the add-in's settings at LocalService, signs in to the
 * web-services singleton, then creates the panel through Factory on the window thread and docks it
 * there. Tests reach controls only through Ui, Find and MenuItem, which marshal onto that thread.
 * LocalService answers each HTTP request with the next queued reply and records request bodies.
 * SmtpSink accepts one SMTP connection with STARTTLS and AUTH LOGIN and keeps the message text,
 * and Cache writes a temporary folder of projects and runs. Parallel test runs are turned off for
 * the assembly because the window and service are static and shared.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CEAResultsCtrlLibrary;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CEAResultsCtrlLibrary.Tests
{
    /// <summary>Plays the host: one window thread showing the panel from the factory, as the host does.</summary>
    public static class Host
    {
        public static readonly Form Window;
        public static readonly ICEA_API Api;
        public static readonly Control Panel;
        /// <summary>
        /// Field initializers run before the static constructor body, so Service.BaseUrl is ready
        /// when SetServiceUrl reads it.
        /// </summary>
        public static readonly LocalService Service = new LocalService();

        static Host()
        {
            // The constructor waits for Shown, so Window.Invoke is used only once the window's
            // handle exists.
            var ready = new ManualResetEvent(false);
            Form window = null;
            var thread = new Thread(() =>
            {
                window = new Form { ClientSize = new System.Drawing.Size(900, 600), ShowInTaskbar = false };
                window.Shown += (s, e) => ready.Set();
                Application.Run(window);
            }) { IsBackground = true };
            // Windows Forms needs the UI thread to be single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            Window = window;
            SetServiceUrl(Service.BaseUrl); // the add-in reads its service address once
            Autodesk.Revit.AdWebServicesBase.GetInstance().SignIn("alice", "client-key", "client-secret", "token", "secret");
            // Only locals inside: the window thread must not wait on this type's initializer.
            Api = (ICEA_API)window.Invoke(new Func<ICEA_API>(() =>
            {
                // Creating the control on the window thread ties its handle to the thread that
                // runs the message loop.
                ICEA_API api = Factory.GetCEAResultsCtrl();
                api.SetInRevit(false);
                ((Control)api).Dock = DockStyle.Fill;
                window.Controls.Add((Control)api);
                return api;
            }));
            // The API object returned by the factory is itself the control that was docked.
            Panel = (Control)Api;
        }

        /// <summary>Runs on the window thread and waits for the answer.</summary>
        public static T Ui<T>(Func<T> f) { return (T)Window.Invoke(f); }

        /// <summary>
        /// Invoke blocks until the action finishes on the window thread, and its exceptions surface
        /// in the caller.
        /// </summary>
        public static void Ui(Action a) { Window.Invoke(a); }

        /// <summary>Walks the controls on the window thread, which may be changing them.</summary>
        public static T Find<T>(string name) where T : Control { return Ui(() => (T)Panel.Controls.Find(name, true).Single()); }

        /// <summary>
        /// Looks in both the main menu strip and the project tree's context menu; Single throws
        /// unless exactly one item across the two has the name.
        /// </summary>
        public static ToolStripItem MenuItem(string name)
        {
            var strip = Find<MenuStrip>("menuStrip_result");
            var context = Find<TreeView>("treeViewProjects").ContextMenuStrip;
            return strip.Items.Find(name, true).Concat(context.Items.Find(name, true)).Single();
        }

        /// <summary>A cache folder: project folders holding CEAProject.xml (creator) and run folders with CEARun.xml.</summary>
        public static string Cache(params string[] runs)
        {
            // The "N" GUID format gives a new folder name on each call.
            string dir = Path.Combine(Path.GetTempPath(), "cea-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "settingResult.xml"), SettingResult);
            foreach (string run in runs) // "project/run/creator/createTime"
            {
                // Example: "P/R/u/t" makes dir/P/R, writes P/CEAProject.xml with UserID u and
                // P/R/CEARun.xml with CreateTime t; a later run in the same project rewrites P's
                // file.
                string[] p = run.Split('/');
                string prj = Path.Combine(dir, p[0]);
                Directory.CreateDirectory(Path.Combine(prj, p[1]));
                File.WriteAllText(Path.Combine(prj, "CEAProject.xml"), "<CEAProject><ProjectID>7</ProjectID><UserID>" + p[2] + "</UserID></CEAProject>");
                File.WriteAllText(Path.Combine(prj, p[1], "CEARun.xml"), "<CEARun><CreateTime>" + p[3] + "</CreateTime></CEARun>");
            }
            return dir;
        }

        /// <summary>
        /// Three visible charts indexed 0 to 2 for single analysis, none for comparison, and a
        /// project tree sorted by date.
        /// </summary>
        public const string SettingResult = @"<?xml version=""1.0"" encoding=""utf-8""?>
<SettingResult>
  <SingleAnalysisSetting headerPic="""" footerPic="""" isNewFile=""no"">
    <Charts>
      <Chart chartName=""Energy Use Intensity"" picName=""EUI.png"" visible=""True"" index=""0"" />
      <Chart chartName=""Monthly Heating Load"" picName=""Heat.png"" visible=""True"" index=""1"" />
      <Chart chartName=""Annual Carbon Emissions"" picName=""Carbon.png"" visible=""True"" index=""2"" />
    </Charts>
  </SingleAnalysisSetting>
  <CompareAnalysisSetting headerPic="""" footerPic="""" isNewFile=""no"" displayStyle=""vertical""><Charts /></CompareAnalysisSetting>
  <ProjectRunTree><SortMethod>ByDate</SortMethod></ProjectRunTree>
</SettingResult>";

        /// <summary>
        /// The settings class is found by name in the add-in's assembly, and only the in-memory
        /// Default instance is changed.
        /// </summary>
        private static void SetServiceUrl(string url)
        {
            Type settings = typeof(EnergyAnalysis.GenerateInsight).Assembly.GetType("EnergyAnalysis.Properties.Settings");
            var instance = (System.Configuration.ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null, null);
            instance["Insight360Url"] = url;
        }
    }

    /// <summary>The energy-analysis service on 127.0.0.1: each request gets the next queued answer.</summary>
    public sealed class LocalService
    {
        private readonly HttpListener m_listener = new HttpListener();
        private readonly BlockingCollection<Tuple<int, string>> m_answers = new BlockingCollection<Tuple<int, string>>();
        public readonly BlockingCollection<string> Bodies = new BlockingCollection<string>();
        public readonly string BaseUrl;

        public LocalService()
        {
            int port = FreePort();
            // The listener prefix is the port's root, so any path under BaseUrl, such as
            // /OneEnergy/..., is accepted.
            BaseUrl = "http://127.0.0.1:" + port + "/OneEnergy";
            m_listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            m_listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    // Requests are served one at a time; the body is stored before waiting for a
                    // queued answer.
                    HttpListenerContext ctx = m_listener.GetContext();
                    Bodies.Add(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd());
                    // Take blocks until a test calls Answer, so the client waits until its reply
                    // is queued.
                    Tuple<int, string> answer = m_answers.Take();
                    byte[] bytes = Encoding.UTF8.GetBytes(answer.Item2);
                    ctx.Response.StatusCode = answer.Item1;
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public void Answer(int status, string body) { m_answers.Add(Tuple.Create(status, body)); }

        public static int FreePort()
        {
            // Binding to port 0 asks the system for a free port, which is read and released for
            // the caller.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }

    /// <summary>An SMTP sink on 127.0.0.1 speaking STARTTLS (self-signed) and AUTH LOGIN; keeps the mail it got.</summary>
    public sealed class SmtpSink
    {
        /// <summary>
        /// Port 0 lets the system choose; Port is read from LocalEndpoint after Start.
        /// </summary>
        private readonly TcpListener m_listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly BlockingCollection<string> Mails = new BlockingCollection<string>();
        public int Port { get { return ((IPEndPoint)m_listener.LocalEndpoint).Port; } }

        public SmtpSink()
        {
            X509Certificate2 cert = SelfSigned();
            m_listener.Start();
            new Thread(() =>
            {
                // Only one connection is accepted, then the thread ends.
                using (TcpClient client = m_listener.AcceptTcpClient())
                {
                    Stream s = client.GetStream();
                    var r = new StreamReader(s);
                    var w = new StreamWriter(s) { NewLine = "\r\n", AutoFlush = true };
                    w.WriteLine("220 sink");
                    var data = new StringBuilder();
                    for (string line; (line = r.ReadLine()) != null;)
                    {
                        string u = line.ToUpperInvariant();
                        // The "250-" lines are continuations and the "250 " line ends the EHLO
                        // reply.
                        if (u.StartsWith("EHLO")) { w.WriteLine("250-sink"); w.WriteLine("250-AUTH LOGIN"); w.WriteLine("250 STARTTLS"); }
                        else if (u.StartsWith("STARTTLS"))
                        {
                            w.WriteLine("220 ready");
                            // Everything after the "220 ready" reply runs over TLS, so the reader
                            // and writer are rebuilt on the encrypted stream.
                            var ssl = new SslStream(s);
                            ssl.AuthenticateAsServer(cert);
                            s = ssl; r = new StreamReader(s); w = new StreamWriter(s) { NewLine = "\r\n", AutoFlush = true };
                        }
                        else if (u.StartsWith("AUTH LOGIN")) { w.WriteLine("334 VXNlcm5hbWU6"); r.ReadLine(); w.WriteLine("334 UGFzc3dvcmQ6"); r.ReadLine(); w.WriteLine("235 ok"); }
                        else if (u.StartsWith("DATA"))
                        {
                            w.WriteLine("354 go");
                            // Message lines are collected until a line holding only "." or the end
                            // of the stream.
                            for (string d; (d = r.ReadLine()) != "." && d != null;) data.AppendLine(d);
                            Mails.Add(data.ToString());
                            w.WriteLine("250 ok");
                        }
                        else if (u.StartsWith("QUIT")) { w.WriteLine("221 bye"); break; }
                        else w.WriteLine("250 ok");
                    }
                }
            }) { IsBackground = true }.Start();
        }

        private static X509Certificate2 SelfSigned()
        {
            // The same 2048-bit RSA key is both the subject key and the signing key, so the
            // certificate is self-signed; it is valid from one day before now to one day after.
            var rsa = new RSACryptoServiceProvider(2048);
            var b = new Mono.Security.X509.X509CertificateBuilder(3)
            {
                SerialNumber = new byte[] { 1, 2, 3, 4 }, IssuerName = "CN=127.0.0.1", SubjectName = "CN=127.0.0.1",
                NotBefore = DateTime.UtcNow.AddDays(-1), NotAfter = DateTime.UtcNow.AddDays(1), SubjectPublicKey = rsa
            };
            // The PKCS#12 bundle carries the key with the certificate, so the loaded
            // X509Certificate2 has the private key that AuthenticateAsServer needs.
            var p12 = new Mono.Security.X509.PKCS12 { Password = "x" };
            p12.AddCertificate(new Mono.Security.X509.X509Certificate(b.Sign(rsa)));
            p12.AddPkcs8ShroudedKeyBag(rsa);
            return new X509Certificate2(p12.GetBytes(), "x");
        }
    }
}
