// Stand-in for the older analytics wrapper (MC3DotNetWrapper): attributes, states, waypoints and the
// facade that registers an add-in from its config file and takes waypoints into a local outbox.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace MC3DotNetWrapper
{
    public class mgMLAttribute
    {
        public mgMLAttribute(string name, bool value) { Name = name; Value = value; }
        public mgMLAttribute(string name, string value) { Name = name; Value = value; }
        public string Name { get; private set; }
        public object Value { get; private set; }
    }

    public class mgMLState
    {
        public mgMLState(string name) { Name = name; }
        public string Name { get; private set; }
        private readonly List<mgMLAttribute> m_attributes = new List<mgMLAttribute>();
        public void AddAttribute(mgMLAttribute attribute) { m_attributes.Add(attribute); }
    }

    public class mgMLWaypoint
    {
        public mgMLWaypoint(string name) { Name = name; }
        public string Name { get; private set; }
        private readonly List<mgMLState> m_states = new List<mgMLState>();
        public void AddState(mgMLState state) { m_states.Add(state); }
    }

    public static class mgMLFacade
    {
        private static readonly List<string> s_registered = new List<string>();
        private static readonly List<KeyValuePair<int, mgMLWaypoint>> s_outbox = new List<KeyValuePair<int, mgMLWaypoint>>();

        /// <summary>Registers an add-in from its XML config file; returns its id (1 and up). A missing or bad file throws.</summary>
        public static int RegisterAddIn(string configPath)
        {
            var doc = new XmlDocument();
            doc.Load(configPath);
            lock (s_registered)
            {
                s_registered.Add(Path.GetFullPath(configPath));
                return s_registered.Count;
            }
        }

        /// <summary>Takes a reached waypoint for a registered add-in; an unknown id throws.</summary>
        public static void WaypointReached(mgMLWaypoint waypoint, int addInId)
        {
            lock (s_registered)
            {
                if (addInId < 1 || addInId > s_registered.Count)
                {
                    throw new InvalidOperationException("Add-in is not registered: " + addInId);
                }
            }
            lock (s_outbox)
            {
                s_outbox.Add(new KeyValuePair<int, mgMLWaypoint>(addInId, waypoint));
            }
        }
    }
}
