// Stand-in for the cloud client base library (Autodesk.Bcg.Configuration): named service endpoints.
// Endpoints come from the application settings "Bcg.Endpoint.<Name>" (a URL such as
// http://127.0.0.1:8080) or are added by the host; there is none by default.
using System;
using System.Collections.Generic;
using System.Configuration;

namespace Autodesk.Bcg.Configuration
{
    public class EndpointElement
    {
        public string Name { get; set; }
        public string Scheme { get; set; }
        public string Host { get; set; }
        public int Port { get; set; }

        public static EndpointElement FromUrl(string name, string url)
        {
            var uri = new Uri(url);
            return new EndpointElement { Name = name, Scheme = uri.Scheme, Host = uri.Host, Port = uri.Port };
        }
    }

    public class EndpointCollection
    {
        private readonly Dictionary<string, EndpointElement> m_endpoints = new Dictionary<string, EndpointElement>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The endpoint of that name, from the added ones or the application settings; null when none.</summary>
        public EndpointElement GetEndpoint(string name)
        {
            lock (m_endpoints)
            {
                EndpointElement e;
                if (m_endpoints.TryGetValue(name, out e))
                {
                    return e;
                }
            }
            string url = ConfigurationManager.AppSettings["Bcg.Endpoint." + name];
            return string.IsNullOrEmpty(url) ? null : EndpointElement.FromUrl(name, url);
        }

        /// <summary>Adds or replaces an endpoint (host setting).</summary>
        public void Set(EndpointElement endpoint)
        {
            lock (m_endpoints)
            {
                m_endpoints[endpoint.Name] = endpoint;
            }
        }

        public void Remove(string name)
        {
            lock (m_endpoints)
            {
                m_endpoints.Remove(name);
            }
        }
    }

    public class EndpointSettings
    {
        public EndpointCollection Endpoints { get; } = new EndpointCollection();
    }

    public static class Settings
    {
        public static EndpointSettings EndpointSettings { get; } = new EndpointSettings();
    }
}
