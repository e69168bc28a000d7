// Stand-in for the host's sign-in service (SSONET): Autodesk.Revit.DB.Collaborate.ManageSSO, which signs
// cloud-collaboration requests with the signed-in session and gives the Authorization header value.
using System;
using System.Linq;

namespace Autodesk.Revit.DB.Collaborate
{
    public static class ManageSSO
    {
        /// <summary>
        /// Signs the URL for the method index (0 GET, 1 POST, 2 PUT, 3 DELETE) and returns the header value
        /// "OAuth name=\"value\", ...". Throws while nobody is signed in.
        /// </summary>
        public static string getSignedUrl(string url, int action)
        {
            string signed = AdWebServicesBase.GetInstance().SignRequest(url, null, (HttpMethod)action, ParsingMode.Xml);
            if (string.IsNullOrEmpty(signed))
            {
                throw new InvalidOperationException("Cannot sign the request: not signed in.");
            }
            return "OAuth " + string.Join(", ", signed.Split('&').Select(p =>
            {
                int eq = p.IndexOf('=');
                return p.Substring(0, eq) + "=\"" + p.Substring(eq + 1) + "\"";
            }));
        }
    }
}
