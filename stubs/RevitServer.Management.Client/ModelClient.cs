// Stand-in for the cloud management service client (Autodesk.RevitServer.Management.Client):
// the factory with its signing hook, the request to sign, and the model client that calls
// <Gateway>/management/v1/projects/{projectId}/models/{modelId} over HTTP.
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Autodesk.Bcg.Configuration;
using Autodesk.Bcg.Net;
using Autodesk.Bcg.Net.Http;
using Autodesk.RevitServer.Management.Client.ObjectModel;
using Newtonsoft.Json;

namespace Autodesk.RevitServer.Management.Client
{
    /// <summary>A request before it is signed.</summary>
    public interface IRequest
    {
        string UnsignedUri { get; }
        RequestAction Action { get; }
    }

    public interface IModelClient
    {
        Task<Model> Get(ModelRequest request);
    }

    public class ManagementClientFactory
    {
        /// <summary>Gives the Authorization header of a request; shared by every client.</summary>
        public static Func<IRequest, AuthenticationHeaderValue> SignRequest { get; set; }

        public IModelClient CreateModelClient()
        {
            return new ModelClient();
        }

        /// <summary>Base address of the management service: the "Gateway" endpoint.</summary>
        internal static string GetBaseUrl()
        {
            EndpointElement endpoint = Settings.EndpointSettings.Endpoints.GetEndpoint("Gateway");
            if (endpoint == null)
            {
                throw new InvalidOperationException("No Gateway endpoint is configured.");
            }
            return endpoint.Scheme + "://" + endpoint.Host + ":" + endpoint.Port;
        }
    }

    internal class UnsignedRequest : IRequest
    {
        public string UnsignedUri { get; set; }
        public RequestAction Action { get; set; }
    }

    internal class ModelClient : IModelClient
    {
        private static readonly HttpClient s_http = new HttpClient();

        public async Task<Model> Get(ModelRequest request)
        {
            var unsigned = new UnsignedRequest
            {
                Action = request.Action,
                UnsignedUri = ManagementClientFactory.GetBaseUrl() + "/management/v1/projects/" + request.Project.Id + "/models/" + request.Model.Id
            };
            var message = new HttpRequestMessage(new System.Net.Http.HttpMethod(request.Action.ToString().ToUpperInvariant()), unsigned.UnsignedUri);
            var sign = ManagementClientFactory.SignRequest;
            if (sign != null)
            {
                message.Headers.Authorization = sign(unsigned);
            }
            var sent = new RestServiceRequest { Metadata = new RequestMetadata() };
            message.Headers.Add("X-Correlation-Id", sent.Metadata.CorrelationId.ToString());

            using (HttpResponseMessage response = await s_http.SendAsync(message).ConfigureAwait(false))
            {
                Model model = null;
                if (response.IsSuccessStatusCode)
                {
                    string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    model = JsonConvert.DeserializeObject<Model>(body);
                }
                model = model ?? new Model { Id = request.Model.Id };
                model.StatusCode = response.StatusCode;
                model.Request = sent;
                return model;
            }
        }
    }
}
