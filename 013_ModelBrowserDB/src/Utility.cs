/*
 * Static helpers for the collaboration clients: a login check against the shared web-services
 * context, a completion check for request tasks that journals why a request failed, journal output
 * with a fixed prefix, and JSON serialization of result objects.
 */
using System;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using System.IO;
using Autodesk.Bcg.Net.Http;
using Autodesk.Bcg.Net;

using Autodesk.Revit;
using UIFrameworkServices;

namespace ModelBrowserDB
{
    public class Utility
    {
        // Check whether current user is logged in and current login session is valid
        public static bool isLoginValid()
        {
            var isValid = false;
            var authCtx = AdWebServicesBase.GetInstance();
            if (authCtx != null)
            {
                // A null context, a logged-out user or an expired login each give false.
                isValid = authCtx.IsLoggedIn() && !authCtx.IsLoginExpired();
            }
            return isValid;
        }

        /// <summary>
        /// The checks run in order: cancelled, then faulted, then the result. Callers await the
        /// task first, so reading Result does not block, and a non-null result that is not a
        /// RestServiceResponse counts as success.
        /// </summary>
        public static bool CheckRequestSuccess<TResponse>(string caller, string action, Task<TResponse> task) where TResponse: class
        {
            if (task.IsCanceled)
            {
                JournalCollaborationStatus(caller, ("Unable to " + action + ", request cancelled."));

                return false;
            }
            else if (task.IsFaulted)
            {
                if (task.Exception != null)
                {
                    var exception = task.Exception as System.Exception;
                    // A faulted task holds an AggregateException, so its inner exception is logged
                    // when present because it carries the actual error type and message.
                    if (task.Exception.InnerException != null)
                    {
                        exception = task.Exception.InnerException;
                    }
                    JournalCollaborationStatus(caller, ("Unable to " + action + ", " + exception.GetType().FullName + ": '" + exception.Message + "'"));
                }
                else
                {
                    JournalCollaborationStatus(caller, ("Unable to " + action + ", task fauled."));
                }

                return false;
            }

            var result = task.Result;

            if (result is RestServiceResponse restServiceResponse)
            {
                if (!restServiceResponse.IsSuccessStatusCode)
                {
                    if (restServiceResponse.Request != null && restServiceResponse.Request.Metadata != null)
                    {
                        // The correlation id is added only when both the request and its metadata
                        // are present, e.g. 'CorrelationId: X - Unable to get model ..., status is
                        // NotFound.'
                        JournalCollaborationStatus(caller, string.Format("CorrelationId: {0} - Unable to {1}, status is {2}.", restServiceResponse.Request.Metadata.CorrelationId, action, restServiceResponse.StatusCode));
                    }
                    else
                    {
                        JournalCollaborationStatus(caller, string.Format("Unable to {0}, status is {1}.", action, restServiceResponse.StatusCode));
                    }

                    return false;
                }
            }
            else if (result == null)
            {
                return false;
            }

            return true;
        }

        public static void JournalCollaborationStatus(string callersName, string message)
        {
            //must be journaling to update the history status
            JournalService.outputComment("Collaborate: " + callersName + ": " + message);
        }

        public static string convertJSON(Type T, object o)
        {
            MemoryStream mem = new MemoryStream();
            DataContractJsonSerializer dcjs;
            dcjs = new DataContractJsonSerializer(T);
            dcjs.WriteObject(mem, o);

            // The serializer has written the object as type T into memory, so the stream is
            // rewound for the reader to see it from the start.
            mem.Position = 0;
            using (StreamReader sr = new StreamReader(mem))
            {
                string s = sr.ReadToEnd();

                //remove the extra letters which are not accepted in the xml/schema/xsd checker
                s = s.Replace("\\/Date(", "");
                // DataContractJsonSerializer writes dates as \/Date(ms)\/, and removing both ends
                // leaves only the number, so "\/Date(1500000000000)\/" becomes "1500000000000"
                // inside its quotes.
                s = s.Replace(")\\/", "");

                return s;
            }
        }
    }
}
