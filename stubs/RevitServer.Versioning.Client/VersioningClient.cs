// Stand-in for the cloud versioning service client (Autodesk.RevitServer.Versioning.Client): calls
// <Gateway>/versioning/v1/projects/{p}/models/{m}/versions/... over HTTP. Each request's
// Authorization header comes from the signer (url, method index: 0 GET, 1 POST). A status other
// than success fails the task.
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Autodesk.Bcg.Configuration;
using Autodesk.RevitServer.Versioning.Client.ObjectModel;
using Newtonsoft.Json;

namespace Autodesk.RevitServer.Versioning.Client
{
    public interface IVersioningClient
    {
        Task<ModelVersionPublishResult> PublishModelLatestVersionAsync(Guid projectId, Guid modelId, Func<string, int, string> signUrl);
        Task<ModelVersionPublishResult> GetSpecificPublishedModelVersionInfo(Guid projectId, Guid modelId, int version, Func<string, int, string> signUrl);
    }

    public class VersioningClientFactory
    {
        public IVersioningClient CreateVersioningClient()
        {
            return new VersioningClient();
        }
    }

    internal class VersioningClient : IVersioningClient
    {
        private static readonly HttpClient s_http = new HttpClient();

        public Task<ModelVersionPublishResult> PublishModelLatestVersionAsync(Guid projectId, Guid modelId, Func<string, int, string> signUrl)
        {
            return Send(System.Net.Http.HttpMethod.Post, 1, ModelUrl(projectId, modelId) + "/versions/latest/publish", signUrl);
        }

        public Task<ModelVersionPublishResult> GetSpecificPublishedModelVersionInfo(Guid projectId, Guid modelId, int version, Func<string, int, string> signUrl)
        {
            return Send(System.Net.Http.HttpMethod.Get, 0, ModelUrl(projectId, modelId) + "/versions/" + version + "/publish", signUrl);
        }

        private static string ModelUrl(Guid projectId, Guid modelId)
        {
            EndpointElement endpoint = Settings.EndpointSettings.Endpoints.GetEndpoint("Gateway");
            if (endpoint == null)
            {
                throw new InvalidOperationException("No Gateway endpoint is configured.");
            }
            return endpoint.Scheme + "://" + endpoint.Host + ":" + endpoint.Port + "/versioning/v1/projects/" + projectId + "/models/" + modelId;
        }

        private static async Task<ModelVersionPublishResult> Send(System.Net.Http.HttpMethod method, int action, string url, Func<string, int, string> signUrl)
        {
            var message = new HttpRequestMessage(method, url);
            if (signUrl != null)
            {
                message.Headers.Authorization = AuthenticationHeaderValue.Parse(signUrl(url, action));
            }
            if (method == System.Net.Http.HttpMethod.Post)
            {
                message.Content = new StringContent(string.Empty);
            }
            using (HttpResponseMessage response = await s_http.SendAsync(message).ConfigureAwait(false))
            {
                response.EnsureSuccessStatusCode();
                string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return JsonConvert.DeserializeObject<ModelVersionPublishResult>(body);
            }
        }
    }
}
