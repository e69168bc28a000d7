// Stand-in for the cloud client base library (Autodesk.Bcg.Configuration): named service endpoints,
// set by the host (such as http://127.0.0.1:8080); there is none by default.
using System;
using System.Collections.Generic;

namespace Autodesk.Bcg.Configuration
{
    public class EndpointElement
    {
        public string Name { get; set; }
        public string Scheme { get; set; }
        public string Host { get; set; }
        public int Port { get; set; }
    }

    public class EndpointCollection
    {
        private readonly Dictionary<string, EndpointElement> m_endpoints = new Dictionary<string, EndpointElement>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The endpoint of that name; null when none was set.</summary>
        public EndpointElement GetEndpoint(string name)
        {
            lock (m_endpoints)
            {
                EndpointElement e;
                return m_endpoints.TryGetValue(name, out e) ? e : null;
            }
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
