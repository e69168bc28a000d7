using System.Web;

namespace EnergyAnalysis.Helpers
{
    public static class AuthorizeUrl
    {
        public static string Get(string destinationUrl, string ssoUrl)
        {
            string signInUrl;

            using (var authority = new AccessAuthority())
            {
                // signInUrl is passed by ref below and may be replaced by SignInlineGet.
                signInUrl = $"{ssoUrl}/oAuth/OAuthRedirect";

                var requestParams = new AccessAuthority.RequestParams();
                // The destination is encoded twice. For example, "&" becomes "%26" and then
                // "%2526".
                requestParams.oauth_redirect_url = HttpUtility.UrlEncode(HttpUtility.UrlEncode(destinationUrl));

                if (!authority.SignInlineGet(ref signInUrl, requestParams))
                {
                    // User is logged in, auto-refresh is successful
                    // This method does not redirect the user to the destination.
                    // Manual redirect needs to be launched in this case
                    signInUrl = destinationUrl;
                }
            }

            return signInUrl;
        }
    }
}
