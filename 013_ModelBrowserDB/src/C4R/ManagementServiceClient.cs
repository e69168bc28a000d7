/*
 * Fetches a cloud model's last-modified time and last editor through a management-service model
 * client and returns them as an SWCStatus. The constructor installs SignRequest as the factory's
 * signing hook before it creates the client. SignRequest rebuilds each request URL with escaped
 * query values and has ManageSSO sign it. Failures are journaled through Utility, and the status
 * call then yields null.
 */
using Autodesk.RevitServer.Management.Client;
using Autodesk.RevitServer.Management.Client.ObjectModel;
using System.Net.Http.Headers;
using System;

using System.Threading.Tasks;
using Newtonsoft.Json;

using Autodesk.Revit.DB.Collaborate;
using Autodesk.Bcg;
using Autodesk.Bcg.Net.Http;
using System.Linq;
using System.Text;

namespace ModelBrowserDB.C4R
{
    public class ManagementServiceClient
    {
        readonly IModelClient modelClient;

        // Management client factory instance
        static ManagementClientFactory s_factory = new ManagementClientFactory();
        public ManagementServiceClient()
        {

            // SignRequest is a static member of the factory, so this assignment affects every
            // client the shared factory produces and is repeated on each construction.
            ManagementClientFactory.SignRequest = SignRequest;

            modelClient = s_factory.CreateModelClient();
        }

        public async Task<SWCStatus> getModelSWCStatusAsync(Guid projectGuid, Guid modelGuid)
        {
            Utility.JournalCollaborationStatus("ModelBrowserDB.C4R.ManagementServiceClient.getModelAsync",
                string.Format("get model '{0}' in project '{1}'", modelGuid, projectGuid));

            var request = new ModelRequest
            {
                Action = RequestAction.Get,
                Project = new Project
                {
                    Id = projectGuid
                },
                Model = new Model
                {
                    Id = modelGuid
                }
            };

            var task = this.modelClient.Get(request);

            await task.ConfigureAwait(continueOnCapturedContext: false);

            // Returns null instead of a status when the helper reports cancellation, a non-success
            // REST status or a null result; the helper journals the reason.
            if (!Utility.CheckRequestSuccess("ModelBrowserDB.C4R.ManagementServiceClient.getModelAsync",
                string.Format("get model '{0}' in project '{1}'", modelGuid, projectGuid),
                task))
                return null;

            var model = task.Result;

            // A timestamp with no kind is taken as UTC, so 10:00 Unspecified becomes 10:00 UTC,
            // while Local or Utc values pass through unchanged.
            DateTime dt = (model.LastTimeModified.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(model.LastTimeModified, DateTimeKind.Utc)
                            : model.LastTimeModified;

            string modifiedBy = model.LastUserEdited;

            return new SWCStatus()
            {
                ModifiedDate = dt,
                ModifiedBy = modifiedBy
            };
        }

        // Function that will be called to update the Authorization header
        static AuthenticationHeaderValue SignRequest(IRequest request)
        {
            // The query pairs are copied out before the query is cleared, so the base URI can be
            // rendered on its own and the pairs appended back in a fixed format.
            UriStringBuilder urlBuilder = new UriStringBuilder(request.UnsignedUri);
            // remove the query part of the original URL
            var queryComponents = urlBuilder.QueryComponents.ToDictionary(x => x.Key, x => x.Value);
            urlBuilder.Query = "";

            // rebuild query parts
            StringBuilder builder = new StringBuilder(urlBuilder.ToUri().ToString());
            if (queryComponents.Any())
                builder.Append("?");

            // Pairs are appended with "&" between them, so every query yields
            // "key=value" pairs that can be told apart.
            foreach (var q in queryComponents)
            {
                if (builder[builder.Length - 1] != '?')
                    builder.Append("&");
                // Each value is escaped and a key's values are joined by commas, e.g. key tag with
                // values 'a b' and 'c' gives tag=a%20b,c.
                builder.Append(q.Key + "=" + String.Join(",", q.Value.Select(Uri.EscapeDataString)));
            }

            // The action is passed as its integer value, and Parse throws a FormatException if the
            // signed string is not a valid header value.
            string signUrl = ManageSSO.getSignedUrl(builder.ToString(), (int)request.Action);
            return AuthenticationHeaderValue.Parse(signUrl);
        }
    }

    // response class for swc status
    public class SWCStatus
    {
        [JsonProperty("modifiedDate")]
        public System.DateTime ModifiedDate { get; set; }

        [JsonProperty("modifiedBy")]
        public string ModifiedBy { get; set; }
    }
}
