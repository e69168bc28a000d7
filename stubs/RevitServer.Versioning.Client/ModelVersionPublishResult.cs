// Stand-in for the cloud versioning service client (Autodesk.RevitServer.Versioning.Client.ObjectModel):
// the published-version record the service returns.
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Autodesk.RevitServer.Versioning.Client.ObjectModel
{
    [DataContract]
    public class ModelVersionPublishResult
    {
        [DataMember(Name = "projectId")]
        [JsonProperty("projectId")]
        public Guid ProjectId { get; set; }

        [DataMember(Name = "modelId")]
        [JsonProperty("modelId")]
        public Guid ModelId { get; set; }

        [DataMember(Name = "version")]
        [JsonProperty("version")]
        public int Version { get; set; }

        [DataMember(Name = "publishedTime")]
        [JsonProperty("publishedTime")]
        public DateTime PublishedTime { get; set; }

        [DataMember(Name = "publishedBy")]
        [JsonProperty("publishedBy")]
        public string PublishedBy { get; set; }

        [DataMember(Name = "status")]
        [JsonProperty("status")]
        public string Status { get; set; }
    }
}
