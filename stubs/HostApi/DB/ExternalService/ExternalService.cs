// Stand-in for the CAD host API: an external service of the host, holding the servers add-ins register.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.ExternalService
{
    public class ExternalService
    {
        protected readonly List<IExternalServer> m_servers = new List<IExternalServer>();

        internal ExternalService(ExternalServiceId id, string name) { ServiceId = id; Name = name; }

        public ExternalServiceId ServiceId { get; private set; }
        public string Name { get; private set; }

        public void AddServer(IExternalServer server)
        {
            if (server == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("server");
            if (server.GetServiceId() != ServiceId)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The server is not meant for this service.", "server");
            if (IsRegisteredServerId(server.GetServerId()))
                throw new Autodesk.Revit.Exceptions.ArgumentException("A server with this id is already registered.", "server");
            m_servers.Add(server);
            OnServerAdded(server);
        }

        protected virtual void OnServerAdded(IExternalServer server) { }

        public void RemoveServer(Guid serverId)
        {
            IExternalServer s = GetServer(serverId);
            if (s == null)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The server is not registered.", "serverId");
            m_servers.Remove(s);
        }

        public IExternalServer GetServer(Guid serverId) { return m_servers.FirstOrDefault(s => s.GetServerId() == serverId); }
        public IList<Guid> GetRegisteredServerIds() { return m_servers.Select(s => s.GetServerId()).ToList(); }
        public bool IsRegisteredServerId(Guid serverId) { return GetServer(serverId) != null; }
    }
}
