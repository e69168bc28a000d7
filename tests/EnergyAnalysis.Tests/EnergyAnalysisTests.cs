/*
 * Tests the energy-analysis add-in in a host that the static Host class sets up once per run. Host
 * creates and activates a document, points the add-in's service address setting at LocalService,
 * then loads the add-in from its manifest. LocalService is an HttpListener on a free loopback
 * port; it records every request in Requests and answers each one with the next reply queued
 * through Answer. The tests run the add-in's commands, read its storage and dialogs, and pick
 * apart the multipart upload that GenerateInsight sends. Parallel runs are off because Host and
 * LocalService are shared state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using EnergyAnalysis;
using EnergyAnalysis.Exceptions;
using EnergyAnalysis.Helpers;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EnergyAnalysis.Tests
{
    /// <summary>The host with the add-in started from its manifest, once per test run (bindings are per session).</summary>
    public static class Host
    {
        public static readonly UIApplication UiApp;
        public static readonly Document Doc;
        public static readonly RevitCommandId Dashboard = RevitCommandId.LookupCommandId("ID_CEA_OPTIMIZE");
        public static readonly RevitCommandId SystemsAnalysis = RevitCommandId.LookupCommandId("ID_RUN_SYSTEMS_ANALYSIS");
        /// <summary>
        /// Static field initializers run before the static constructor body, so Service and its
        /// BaseUrl are ready when SetServiceUrl is called.
        /// </summary>
        public static readonly LocalService Service = new LocalService();

        static Host()
        {
            // This version is what the first test reads back from Application.RevitVersion and
            // what the upload test reads from the X-Client-Version header.
            var app = new Autodesk.Revit.ApplicationServices.Application(null) { VersionNumber = "2021" };
            UiApp = new UIApplication(app);
            Doc = app.CreateDocument("Office.rvt");
            UiApp.HostActivateDocument(Doc);
            SetServiceUrl(Service.BaseUrl); // the setting is read once, when the add-in first needs it
            string manifest = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EnergyAnalysis.addin");
            new HostAddInLoader(UiApp).LoadManifest(manifest);
        }

        public static void SignIn()
        {
            // Fixed credentials: the consumer key and user token reappear in the signed address
            // and in the Authorization header that the tests check.
            AdWebServicesBase.GetInstance().SignIn("alice", "client-key", "client-secret", "user-token", "token-secret");
        }

        /// <summary>Points the add-in's service address setting at this machine.</summary>
        private static void SetServiceUrl(string url)
        {
            // The type is found by its full name in the add-in's assembly. If it or its static
            // Default property were absent, this would throw inside the static constructor and
            // fail every use of Host. The indexer changes only the in-memory value.
            Type settings = typeof(GenerateInsight).Assembly.GetType("EnergyAnalysis.Properties.Settings");
            var instance = (System.Configuration.ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null, null);
            instance["Insight360Url"] = url;
        }
    }

    /// <summary>The energy-analysis service played on 127.0.0.1: answers each request with the next queued answer.</summary>
    public sealed class LocalService
    {
        private readonly HttpListener m_listener = new HttpListener();
        /// <summary>
        /// Replies are queued ahead of time, and each request consumes exactly one of them, first
        /// in, first out.
        /// </summary>
        private readonly System.Collections.Concurrent.BlockingCollection<Tuple<int, string>> m_answers = new System.Collections.Concurrent.BlockingCollection<Tuple<int, string>>();
        public readonly System.Collections.Concurrent.BlockingCollection<Tuple<string, string, NameValueCollectionCopy, byte[]>> Requests = new System.Collections.Concurrent.BlockingCollection<Tuple<string, string, NameValueCollectionCopy, byte[]>>();
        public readonly string BaseUrl;

        public LocalService()
        {
            // Binding to port 0 lets the system pick a free port; the probe is stopped at once so
            // HttpListener can take that port.
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The listener prefix is the bare root, so any path is accepted, while the add-in is
            // given /OneEnergy. The upload test therefore expects /OneEnergy/api/run.
            BaseUrl = "http://127.0.0.1:" + port + "/OneEnergy";
            m_listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            m_listener.Start();
            new System.Threading.Thread(Serve) { IsBackground = true }.Start();
        }

        public void Answer(int status, string body) { m_answers.Add(Tuple.Create(status, body)); }

        private void Serve()
        {
            while (true)
            {
                // Handles one request at a time. The body is read whole and recorded before Take,
                // which blocks until a reply is queued, so a request made with no reply queued
                // waits for a later Answer.
                HttpListenerContext ctx = m_listener.GetContext();
                var ms = new MemoryStream();
                ctx.Request.InputStream.CopyTo(ms);
                Requests.Add(Tuple.Create(ctx.Request.HttpMethod, ctx.Request.Url.AbsolutePath, new NameValueCollectionCopy(ctx.Request.Headers), ms.ToArray()));
                Tuple<int, string> answer = m_answers.Take();
                byte[] bytes = Encoding.UTF8.GetBytes(answer.Item2);
                ctx.Response.StatusCode = answer.Item1;
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }
    }

    public class NameValueCollectionCopy : Dictionary<string, string>
    {
        /// <summary>
        /// Case-insensitive, so Authorization and Content-Type are found however the client cased
        /// them. A repeated header arrives as one comma-joined value from the collection's indexer.
        /// </summary>
        public NameValueCollectionCopy(System.Collections.Specialized.NameValueCollection c) : base(StringComparer.OrdinalIgnoreCase)
        {
            foreach (string k in c.AllKeys) this[k] = c[k];
        }
    }

    public class EnergyAnalysisTests
    {
        [Fact]
        public void Startup_from_manifest_binds_both_commands_enabled_only_outside_a_transaction()
        {
            UIApplication ui = Host.UiApp;
            Assert.Equal("2021", Application.RevitVersion);
            Assert.True(Host.UiApp.IsCommandEnabled(Host.Dashboard));
            using (var t = new Transaction(Host.Doc, "open"))
            {
                t.Start();
                // Unbound commands stay enabled; both bound ones now say no.
                Assert.False(Host.UiApp.IsCommandEnabled(Host.Dashboard));
                Assert.False(Host.UiApp.IsCommandEnabled(Host.SystemsAnalysis));
                // RollBack leaves the document unchanged for later tests.
                t.RollBack();
            }
        }

        [Fact]
        public void Dashboard_command_asks_the_login_and_stops_when_it_fails()
        {
            AdWebServicesBase.GetInstance().SignOut();
            AdWebServicesBaseUI.LoginDialog = null; // the user cancels the sign-in
            // LoginRequests counts across tests, so the check is relative: exactly one more
            // request for this run.
            int asked = AdWebServicesBaseUI.GetInstance().LoginRequests;

            Assert.True(Host.UiApp.RunCommand(Host.Dashboard)); // returns normally: no browser is started

            Assert.Equal(asked + 1, AdWebServicesBaseUI.GetInstance().LoginRequests);
            Assert.False(AdWebServicesBase.GetInstance().IsLoggedIn());
        }

        [Fact]
        public void Dashboard_command_signed_in_reads_the_model_id_and_hands_the_signed_address_to_the_browser()
        {
            AdWebServicesBase.GetInstance().SignOut();
            // The dialog signs in and reports success, so the command carries on signed in.
            AdWebServicesBaseUI.LoginDialog = session => { Host.SignIn(); return true; };
            var b = new SchemaBuilder(new Guid("CD69C847-6EB1-457E-BF1E-D08BE0F99033"));
            b.SetSchemaName("Insight360Model");
            b.AddSimpleField("Insight360ModelId", typeof(int));
            Schema schema = b.Finish();
            var entity = new Entity(schema);
            entity.Set("Insight360ModelId", 4711);
            // Stored on ProjectInformation under this schema in a committed transaction;
            // GetModelInfo is expected to read back 4711.
            using (var t = new Transaction(Host.Doc, "store"))
            {
                t.Start();
                Host.Doc.ProjectInformation.SetEntity(entity);
                t.Commit();
            }

            int? modelId; Guid? token;
            new RevitApiHelper(Host.UiApp).GetModelInfo(out modelId, out token);
            Assert.Equal(4711, modelId);
            Assert.Null(token); // no dashboard-token schema: stays null

            // The signed address is what the browser launcher gets; this machine has no browser, so the launcher
            // (Process.Start) reports that it found none, from inside ShowInsight360.Show.
            var ex = Record.Exception(() => Host.UiApp.RunCommand(Host.Dashboard));
            // Sign-in is checked first and must hold either way. Where a browser is found, ex is
            // null and only the sign-in is checked.
            Assert.True(AdWebServicesBase.GetInstance().IsLoggedIn());
            if (ex != null)
            {
                Assert.IsType<System.ComponentModel.Win32Exception>(ex);
                Assert.Contains("Process.Start", ex.StackTrace);
                Assert.Contains("ShowInsight360.Show", ex.StackTrace);
            }
        }

        [Fact]
        public void Systems_analysis_command_stops_without_masses_then_creates_the_energy_model_before_the_dialog()
        {
            EnergyDataSettings settings = EnergyDataSettings.GetFromDocument(Host.Doc);
            using (var t = new Transaction(Host.Doc, "mode"))
            {
                t.Start();
                settings.AnalysisType = AnalysisMode.ConceptualMasses;
                t.Commit();
            }
            // Conceptual-mass mode with no masses: the command is expected to return normally,
            // show a dialog containing StringNoMassingElement and leave no energy model.
            Assert.True(Host.UiApp.RunCommand(Host.SystemsAnalysis));
            Assert.Contains(TaskDialog.HostShown, s => s.Contains(EnergyAnalysis.Properties.Resources.StringNoMassingElement));
            Assert.Null(EnergyAnalysisDetailModel.GetMainEnergyAnalysisDetailModel(Host.Doc));

            using (var t = new Transaction(Host.Doc, "mode"))
            {
                t.Start();
                settings.AnalysisType = AnalysisMode.BuildingElements;
                t.Commit();
            }
            // Queued before the run as the answer that the next task dialog the command shows will
            // get.
            TaskDialog.HostAnswers.Enqueue(TaskDialogResult.CommandLink1);
            // The model is created, then the WPF dialog is reached: it cannot open on this machine.
            Assert.Throws<NotSupportedException>(() => Host.UiApp.RunCommand(Host.SystemsAnalysis));
            // The model exists although the command threw, so it must be created before the dialog
            // opens.
            Assert.NotNull(EnergyAnalysisDetailModel.GetMainEnergyAnalysisDetailModel(Host.Doc));
        }

        [Fact]
        public void Authorize_url_signs_through_the_sign_in_service_or_falls_back_to_the_destination()
        {
            const string dest = "https://insight.example/OneEnergy/Model/4711";
            AdWebServicesBase.GetInstance().SignOut();
            Assert.Equal(dest, AuthorizeUrl.Get(dest, "https://sso.example"));

            Host.SignIn();
            string signed = AuthorizeUrl.Get(dest, "https://sso.example");
            // Signed out, the destination came back unchanged. Signed in, the result is the
            // sign-in service's redirect address carrying the destination, the session's consumer
            // key and token, and a signature.
            Assert.StartsWith("https://sso.example/oAuth/OAuthRedirect?oauth_redirect_url=", signed);
            var query = HttpUtility.ParseQueryString(new Uri(signed).Query);
            // Encoded twice by the add-in, so two decodings give the destination back.
            Assert.Equal(dest, HttpUtility.UrlDecode(HttpUtility.UrlDecode(query["oauth_redirect_url"])));
            Assert.Equal("client-key", query["oauth_consumer_key"]);
            Assert.Equal("user-token", query["oauth_token"]);
            Assert.False(string.IsNullOrEmpty(query["oauth_signature"]));
        }

        [Fact]
        public void Generate_insight_uploads_the_zipped_gbxml_with_its_fields_and_returns_the_model_id()
        {
            Host.SignIn();
            string gbxml = Path.Combine(Path.GetTempPath(), "ea-" + Guid.NewGuid().ToString("N") + ".gbxml");
            File.WriteAllText(gbxml, "<gbXML><Campus id=\"c1\"/></gbXML>");
            {
                Tuple<string, string, NameValueCollectionCopy, byte[]> earlier;
                // Drains requests left by earlier tests so that Take below gets this call's
                // request.
                while (Host.Service.Requests.TryTake(out earlier)) { }
                // Queued before Execute so the listener can answer at once; the ModelId 812 is the
                // value Execute is expected to return.
                Host.Service.Answer(200, "{\"RunId\":3,\"ModelId\":812}");
                int id = new GenerateInsight().Execute("Office", "1 Main St", "5", "7", "47.6", "-122.3", "2", 53158, 2004, gbxml, "-1", "tok-1");
                Assert.Equal(812, id);

                var req = Host.Service.Requests.Take();
                Assert.Equal("POST", req.Item1);
                Assert.Equal("/OneEnergy/api/run", req.Item2);
                Assert.StartsWith("OAuth oauth_consumer_key=\"client-key\"", req.Item3["Authorization"]);
                Assert.Equal("2021", req.Item3["X-Client-Version"]);
                byte[] body = req.Item4;
                // Decoding the whole body as UTF-8 garbles the zip bytes, but only the text fields
                // are read from that string; the zip is read from the raw bytes below.
                var fields = Parts(req.Item3["Content-Type"], Encoding.UTF8.GetString(body));
                Assert.Equal("Office", fields["Title"]);
                Assert.Equal("1 Main St", fields["Address"]);
                Assert.Equal("53158", fields["WeatherStationId"]);
                Assert.Equal("tok-1", fields["DashboardToken"]);
                Assert.Equal("", fields["ModelId"]); // "-1" asks for a new model: sent empty

                // The file part is a zip holding the gbXML under its own name.
                int start = IndexOf(body, new byte[] { 0x50, 0x4B, 0x03, 0x04 });
                // If the pattern is missing, IndexOf gives -1 and the MemoryStream constructor
                // throws, failing the test.
                using (var zip = new ZipInputStream(new MemoryStream(body, start, body.Length - start)))
                {
                    Assert.Equal(Path.GetFileName(gbxml), zip.GetNextEntry().Name);
                    Assert.Equal("<gbXML><Campus id=\"c1\"/></gbXML>", new StreamReader(zip).ReadToEnd());
                }
            }
        }

        [Fact]
        public void Generate_insight_turns_an_error_answer_into_a_handled_server_exception()
        {
            string gbxml = Path.Combine(Path.GetTempPath(), "ea-" + Guid.NewGuid().ToString("N") + ".gbxml");
            File.WriteAllText(gbxml, "<gbXML/>");
            Host.SignIn();
            {
                // A 400 with a JSON message is expected to become a HandledServerException
                // carrying that message.
                Host.Service.Answer(400, "{\"message\":\"Weather station unknown\"}");
                var ex = Assert.Throws<HandledServerException>(() => new GenerateInsight().Execute("P", "", "1", "1", "0", "0", "1", 1, 2004, gbxml, "5", "t"));
                Assert.Equal("Weather station unknown", ex.Message);
            }
            {
                // A 500 whose body is not JSON must fail in some other way.
                Host.Service.Answer(500, "not json");
                var ex = Record.Exception(() => new GenerateInsight().Execute("P", "", "1", "1", "0", "0", "1", 1, 2004, gbxml, "5", "t"));
                Assert.NotNull(ex);
                Assert.IsNotType<HandledServerException>(ex);
            }
        }

        private static Dictionary<string, string> Parts(string contentType, string body)
        {
            // The boundary is whatever follows boundary= in Content-Type, with quotes trimmed. The
            // body is cut at each "--" plus boundary, and pieces lacking name= or a blank line are
            // skipped, such as the empty piece before the first boundary and the closing "--".
            string boundary = contentType.Substring(contentType.IndexOf("boundary=") + 9).Trim('"');
            var result = new Dictionary<string, string>();
            foreach (string part in body.Split(new[] { "--" + boundary }, StringSplitOptions.None))
            {
                int name = part.IndexOf("name=");
                int data = part.IndexOf("\r\n\r\n");
                if (name < 0 || data < 0) continue;
                // The name runs to the next ';' or CR, and the value runs from the blank line on,
                // with trailing CR/LF removed. For example, name="Title" followed by a blank line
                // and Office gives Title → Office. A repeated name keeps the last value.
                string key = part.Substring(name + 5).Split(';', '\r')[0].Trim('"');
                result[key] = part.Substring(data + 4).TrimEnd('\r', '\n');
            }
            return result;
        }

        private static int IndexOf(byte[] data, byte[] pattern)
        {
            // Tries each start offset and returns the first one where no byte of the pattern
            // differs, or -1 if there is none.
            for (int i = 0; i + pattern.Length <= data.Length; i++)
                if (!pattern.Where((b, j) => data[i + j] != b).Any())
                    return i;
            return -1;
        }
    }
}
