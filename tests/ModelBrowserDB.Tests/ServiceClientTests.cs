/*
 * Tests the versioning and management service clients against an HTTP listener running inside the
 * test process on the loopback address. FakeService picks a free port and registers it as the
 * "Gateway" endpoint in the shared endpoint settings. It answers each request from the Answer
 * delegate on a background thread and records the method, path and Authorization header of every
 * request. Each test instance creates its own FakeService and signs in through the
 * AdWebServicesBase singleton. Dispose stops the listener, removes the endpoint and signs out, so
 * the shared settings and sign-in state are put back between tests. The tests check both the
 * returned bodies and the recorded request lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Autodesk.Bcg.Configuration;
using Autodesk.Revit;
using ModelBrowserDB;
using ModelBrowserDB.C4R;
using UIFrameworkServices;
using Xunit;

namespace ModelBrowserDB.Tests
{
    /// <summary>A management/versioning service on 127.0.0.1: answers each path with a fixed status and body.</summary>
    public sealed class FakeService : IDisposable
    {
        /// <summary>
        /// Stopping this listener in Dispose makes GetContext throw, and that ends the Serve loop.
        /// </summary>
        private readonly HttpListener m_listener = new HttpListener();
        /// <summary>
        /// Each entry reads "METHOD path authorization", with an empty authorization when the
        /// header is absent. Serve appends to it while holding a lock on the list itself.
        /// </summary>
        public readonly List<string> Requests = new List<string>();
        /// <summary>
        /// Must be set before the first request arrives. Serve calls it for every request with the
        /// HTTP method and absolute path, and sends back its status code and body text.
        /// </summary>
        public Func<string, string, Tuple<int, string>> Answer;

        public FakeService()
        {
            // Binding port 0 lets the OS choose a free loopback port. The probe is stopped at once
            // so that HttpListener can claim the same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            m_listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            m_listener.Start();
            // Points the "Gateway" endpoint at this listener so that the clients under test build
            // their URLs against it. Dispose removes the entry again.
            Settings.EndpointSettings.Endpoints.Set(new EndpointElement { Name = "Gateway", Scheme = "http", Host = "127.0.0.1", Port = port });
            // A background thread, so a thread blocked in GetContext does not keep the test
            // process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext throws once the listener is stopped, and the catch then ends the
                // thread.
                try { ctx = m_listener.GetContext(); } catch { return; }
                string path = ctx.Request.Url.AbsolutePath, auth = ctx.Request.Headers["Authorization"] ?? "";
                // The request is recorded before Answer runs, so it appears in the list even if
                // Answer throws.
                lock (Requests) Requests.Add(ctx.Request.HttpMethod + " " + path + " " + auth);
                Tuple<int, string> a = Answer(ctx.Request.HttpMethod, path);
                ctx.Response.StatusCode = a.Item1;
                // An empty body writes zero bytes, as with the 403 answer in the failure test.
                byte[] body = Encoding.UTF8.GetBytes(a.Item2);
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                // Closing the response sends it to the client before the loop waits for the next
                // request.
                ctx.Response.Close();
            }
        }

        public void Dispose() { m_listener.Stop(); Settings.EndpointSettings.Endpoints.Remove("Gateway"); }
    }

    public class ServiceClientTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each fact, so each test gets its own port and its
        /// own request list.
        /// </summary>
        private readonly FakeService svc = new FakeService();
        private readonly Guid proj = Guid.NewGuid(), model = Guid.NewGuid();

        /// <summary>
        /// Signs in with fixed credentials so the clients can sign their requests. The tests expect
        /// an OAuth Authorization header that contains oauth_signature.
        /// </summary>
        public ServiceClientTests() { AdWebServicesBase.GetInstance().SignIn("user1", "ck", "cs", "token", "ts"); }

        public void Dispose() { svc.Dispose(); AdWebServicesBase.GetInstance().SignOut(); }

        [Fact]
        public void PublishAndModelStatus_GoThroughSignedRequests()
        {
            Assert.True(Utility.isLoginValid());
            // A POST to a publish path answers version 7 and a GET answers 6, which lets the
            // asserts tell the two calls apart. Any other path gets the model status body.
            svc.Answer = (m, p) => p.EndsWith("/publish")
                ? Tuple.Create(200, "{\"modelId\":\"" + model + "\",\"version\":" + (m == "POST" ? 7 : 6) + ",\"publishedBy\":\"user1\"}")
                : Tuple.Create(200, "{\"lastTimeModified\":\"2020-01-02T03:04:05\",\"lastUserEdited\":\"user2\"}");

            string published = new VersioningServiceClient().publishModelLatestVersion(proj, model).Result;
            Assert.Contains("\"version\":7", published);
            string info = new VersioningServiceClient().getModelVersionPublishInfo(proj, model).Result;
            Assert.Contains("\"version\":6", info);
            SWCStatus status = new ManagementServiceClient().getModelSWCStatusAsync(proj, model).Result;
            Assert.Equal("user2", status.ModifiedBy);
            // The date in the body has no offset, yet the client must return a DateTime of Utc
            // kind.
            Assert.Equal(DateTimeKind.Utc, status.ModifiedDate.Kind);

            // Requests are compared by position: publish, publish info, then management status.
            // Each call is waited on through Result before the next one starts.
            string[] seen = svc.Requests.ToArray();
            Assert.StartsWith("POST /versioning/v1/projects/" + proj + "/models/" + model + "/versions/latest/publish OAuth ", seen[0]);
            Assert.StartsWith("GET /versioning/v1/projects/" + proj + "/models/" + model + "/versions/-1/publish OAuth ", seen[1]);
            Assert.StartsWith("GET /management/v1/projects/" + proj + "/models/" + model + " OAuth ", seen[2]);
            Assert.All(seen, r => Assert.Contains("oauth_signature=", r));
        }

        [Fact]
        public void FailedRequests_AreJournaledAndReported()
        {
            // Every request is refused with 403 and an empty body.
            svc.Answer = (m, p) => Tuple.Create(403, "");
            var ex = Assert.Throws<AggregateException>(() => new VersioningServiceClient().publishModelLatestVersion(proj, model).Result);
            Assert.IsType<System.Net.Http.HttpRequestException>(ex.InnerException);   // the await rethrows the failure
            // The versioning client throws on failure, but the management client returns null and
            // writes a journal line naming the model and the status.
            Assert.Null(new ManagementServiceClient().getModelSWCStatusAsync(proj, model).Result);
            Assert.Contains(JournalService.Lines, l => l.Contains("Unable to get model '" + model + "'") && l.Contains("status is Forbidden"));

            AdWebServicesBase.GetInstance().SignOut();                 // signed out: nothing is signed or sent
            // The count is taken after sign-out; the equality check below shows that the failed
            // call sent nothing.
            int sent = svc.Requests.Count;
            Assert.False(Utility.isLoginValid());
            ex = Assert.Throws<AggregateException>(() => new ManagementServiceClient().getModelSWCStatusAsync(proj, model).Result);
            Assert.IsType<InvalidOperationException>(ex.InnerException);
            Assert.Equal(sent, svc.Requests.Count);
        }
    }
}
