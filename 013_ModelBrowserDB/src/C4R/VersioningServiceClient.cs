/*
 * Wraps a versioning-service client to publish a model's latest version and to read published
 * version info. Each request is signed through ManageSSO.getSignedUrl, and each result is returned
 * as JSON text that Utility.convertJSON produces from a ModelVersionPublishResult.
 */
using System;
using System.Threading.Tasks;
using Autodesk.RevitServer.Versioning.Client;
using Autodesk.RevitServer.Versioning.Client.ObjectModel;
using Newtonsoft.Json;

using Autodesk.Revit.DB.Collaborate;

namespace ModelBrowserDB.C4R
{
    public class VersioningServiceClient
    {
        readonly IVersioningClient m_VersioningClient;

        // Version client factory instance
        static VersioningClientFactory s_factory = new VersioningClientFactory();

        public VersioningServiceClient()
        {
            m_VersioningClient = s_factory.CreateVersioningClient();
        }

        public async Task<string> publishModelLatestVersion(Guid projectId, Guid modelId)
        {

            var task = m_VersioningClient.PublishModelLatestVersionAsync(projectId, modelId,
            ManageSSO.getSignedUrl);

            await task.ConfigureAwait(false);

            // Any failure the helper reports (cancellation, fault, non-success status or null
            // result) is journaled and then raised as an exception, so a failed publish returns no
            // JSON string.
            if (!Utility.CheckRequestSuccess(("VersioningServiceClient." + nameof(publishModelLatestVersion)),
                string.Format("publish model '{0}' in project '{1}' to latest version", modelId, projectId),
                task))
            {
                throw new Exception("Failed to publish model latest version.");
            }

            return Utility.convertJSON(typeof(ModelVersionPublishResult), task.Result);
        }

        public async Task<string> getModelVersionPublishInfo(Guid projectId, Guid modelId, int version = -1)
        {

            var task = m_VersioningClient.GetSpecificPublishedModelVersionInfo(projectId, modelId, version,
            ManageSSO.getSignedUrl);

            await task.ConfigureAwait(false);

            // Unlike publishing, this path tests only IsFaulted and journals nothing before it
            // serializes the result.
            if (task.IsFaulted)
            {
                throw new Exception("Failed to get model version publish info.");
            }

            return Utility.convertJSON(typeof(ModelVersionPublishResult), task.Result);

        }
    }
}
