// Stand-in for the host's sign-in service (SSONET): Autodesk.Revit.AdWebServicesBase, the session of the
// signed-in user. Nobody is signed in until the host's login call (SignIn, made by AdWebServicesBaseUI.Login
// or by a test playing the host); SignRequest signs with OAuth 1.0 (HMAC-SHA1) from its input and the
// session's keys, and signs nothing while signed out.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Autodesk.Revit
{
    public class AdWebServicesBase : IDisposable
    {
        private static AdWebServicesBase s_instance;
        private static readonly object s_lock = new object();

        private string m_userId;
        private string m_consumerKey;
        private string m_consumerSecret;
        private string m_token;
        private string m_tokenSecret;
        private DateTime m_tokenRefreshedUtc;

        public static AdWebServicesBase GetInstance()
        {
            lock (s_lock)
            {
                if (s_instance == null)
                    s_instance = new AdWebServicesBase();
                return s_instance;
            }
        }

        public bool IsLoggedIn()
        {
            return !string.IsNullOrEmpty(m_token);
        }

        /// <summary>This session always uses the production server stack.</summary>
        public bool IsUsingStagingServer()
        {
            return false;
        }

        public string GetUserId()
        {
            return m_userId;
        }

        /// <summary>Renews the session's token time; fails while signed out.</summary>
        public bool RefreshToken(bool force)
        {
            if (!IsLoggedIn())
                return false;
            if (force || m_tokenRefreshedUtc == DateTime.MinValue)
                m_tokenRefreshedUtc = DateTime.UtcNow;
            return true;
        }

        /// <summary>
        /// Signs the request with the session's OAuth keys. Xml mode returns "name=value&amp;..." of the oauth
        /// parameters; QueryString mode returns the request and oauth parameters as text to append to the URI.
        /// A form-encoded body takes part in the signature. Signed out: empty string.
        /// </summary>
        public string SignRequest(string requestUri, List<RequestParam> parameters, HttpMethod httpMethod, ParsingMode parsingMode, string contentType = "", string body = "")
        {
            if (!IsLoggedIn() || string.IsNullOrEmpty(requestUri))
                return string.Empty;

            var oauth = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("oauth_consumer_key", m_consumerKey ?? string.Empty),
                new KeyValuePair<string, string>("oauth_nonce", Guid.NewGuid().ToString("N")),
                new KeyValuePair<string, string>("oauth_signature_method", "HMAC-SHA1"),
                new KeyValuePair<string, string>("oauth_timestamp", ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString(CultureInfo.InvariantCulture)),
                new KeyValuePair<string, string>("oauth_token", m_token),
                new KeyValuePair<string, string>("oauth_version", "1.0"),
            };
            var extra = new List<KeyValuePair<string, string>>();
            if (parameters != null)
                foreach (RequestParam p in parameters)
                    if (p != null && p.Name != null)
                        extra.Add(new KeyValuePair<string, string>(p.Name, p.Value ?? string.Empty));

            string baseUri = requestUri;
            var signed = new List<KeyValuePair<string, string>>(oauth);
            signed.AddRange(extra);
            int q = requestUri.IndexOf('?');
            if (q >= 0)
            {
                baseUri = requestUri.Substring(0, q);
                signed.AddRange(ParseForm(requestUri.Substring(q + 1)));
            }
            if (!string.IsNullOrEmpty(body) && string.Equals(contentType, "application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase))
                signed.AddRange(ParseForm(body));

            string normalized = string.Join("&", signed
                .Select(kv => new KeyValuePair<string, string>(Encode(kv.Key), Encode(kv.Value)))
                .OrderBy(kv => kv.Key, StringComparer.Ordinal).ThenBy(kv => kv.Value, StringComparer.Ordinal)
                .Select(kv => kv.Key + "=" + kv.Value));
            string baseString = httpMethod.ToString().ToUpperInvariant() + "&" + Encode(NormalizeUri(baseUri)) + "&" + Encode(normalized);
            string signature;
            using (var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(Encode(m_consumerSecret ?? string.Empty) + "&" + Encode(m_tokenSecret ?? string.Empty))))
                signature = Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(baseString)));
            oauth.Add(new KeyValuePair<string, string>("oauth_signature", signature));

            if (parsingMode == ParsingMode.Xml)
                return string.Join("&", oauth.Select(kv => kv.Key + "=" + Encode(kv.Value)));

            var all = new List<KeyValuePair<string, string>>(extra);
            all.AddRange(oauth);
            return (q >= 0 ? "&" : "?") + string.Join("&", all.Select(kv => Encode(kv.Key) + "=" + Encode(kv.Value)));
        }

        /// <summary>Signed out, or the token was last refreshed longer ago than TokenLifetime.</summary>
        public bool IsLoginExpired()
        {
            return !IsLoggedIn() || DateTime.UtcNow - m_tokenRefreshedUtc > TokenLifetime;
        }

        /// <summary>How long a token stays valid after it was refreshed.</summary>
        private static readonly TimeSpan TokenLifetime = TimeSpan.FromHours(1);

        /// <summary>The session's access token; empty while signed out.</summary>
        public string GetOAuth2AccessToken()
        {
            return IsLoggedIn() ? m_token : string.Empty;
        }

        private readonly List<SSONET.IAdWebServicesObserver> m_observers = new List<SSONET.IAdWebServicesObserver>();

        /// <summary>Adds an observer of sign-in changes; one with the same id is replaced.</summary>
        public void AddObserver(SSONET.IAdWebServicesObserver observer)
        {
            RemoveObserver(observer.GetId());
            m_observers.Add(observer);
        }

        public void RemoveObserver(Guid id)
        {
            m_observers.RemoveAll(o => o.GetId() == id);
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Host-only (the host's login call): starts the signed-in session of a user with the client's OAuth
        /// consumer keys and the user's access token.
        /// </summary>
        public void SignIn(string userId, string consumerKey, string consumerSecret, string accessToken, string tokenSecret)
        {
            m_userId = userId;
            m_consumerKey = consumerKey;
            m_consumerSecret = consumerSecret;
            m_token = accessToken;
            m_tokenSecret = tokenSecret;
            m_tokenRefreshedUtc = DateTime.UtcNow;
            foreach (SSONET.IAdWebServicesObserver o in m_observers.ToArray())
                o.LoggedIn();
        }

        /// <summary>Host-only: ends the session.</summary>
        public void SignOut()
        {
            foreach (SSONET.IAdWebServicesObserver o in m_observers.ToArray())
                if (!o.AboutToLogout())
                    return;
            m_userId = m_consumerKey = m_consumerSecret = m_token = m_tokenSecret = null;
            m_tokenRefreshedUtc = DateTime.MinValue;
            foreach (SSONET.IAdWebServicesObserver o in m_observers.ToArray())
                o.LoggedOut();
        }

        private static IEnumerable<KeyValuePair<string, string>> ParseForm(string text)
        {
            foreach (string pair in text.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = pair.IndexOf('=');
                string name = eq < 0 ? pair : pair.Substring(0, eq);
                string value = eq < 0 ? string.Empty : pair.Substring(eq + 1);
                yield return new KeyValuePair<string, string>(Uri.UnescapeDataString(name.Replace('+', ' ')), Uri.UnescapeDataString(value.Replace('+', ' ')));
            }
        }

        private static string NormalizeUri(string uri)
        {
            Uri u;
            if (!Uri.TryCreate(uri, UriKind.Absolute, out u))
                return uri;
            bool defaultPort = (u.Scheme == "http" && u.Port == 80) || (u.Scheme == "https" && u.Port == 443);
            return u.Scheme.ToLowerInvariant() + "://" + u.Host.ToLowerInvariant() + (defaultPort ? "" : ":" + u.Port) + u.AbsolutePath;
        }

        /// <summary>RFC 3986 percent-encoding, as OAuth 1.0 asks.</summary>
        internal static string Encode(string value)
        {
            var sb = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(value ?? string.Empty))
            {
                char c = (char)b;
                if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '-' || c == '.' || c == '_' || c == '~')
                    sb.Append(c);
                else
                    sb.Append('%').Append(b.ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
