// Stand-in for the cloud management service client (Autodesk.RevitServer.Management.Client.ObjectModel):
// the request and the project/model records it carries.
using System;
using Autodesk.Bcg.Net.Http;
using Newtonsoft.Json;

namespace Autodesk.RevitServer.Management.Client.ObjectModel
{
    /// <summary>What a request does; the value is also the HTTP method index used to sign it.</summary>
    public enum RequestAction
    {
        Get = 0,
        Post = 1,
        Put = 2,
        Delete = 3
    }

    public class Project
    {
        [JsonProperty("id")]
        public Guid Id { get; set; }
    }

    /// <summary>A cloud model as the service reports it; also carries the call's status.</summary>
    public class Model : RestServiceResponse
    {
        [JsonProperty("id")]
        public Guid Id { get; set; }

        [JsonProperty("lastTimeModified")]
        public DateTime LastTimeModified { get; set; }

        [JsonProperty("lastUserEdited")]
        public string LastUserEdited { get; set; }
    }

    public class ModelRequest
    {
        public RequestAction Action { get; set; }
        public Project Project { get; set; }
        public Model Model { get; set; }
    }
}
