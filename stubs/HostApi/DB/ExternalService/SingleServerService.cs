// Stand-in for the CAD host API: an external service that runs one active server (the first one
// registered, unless another is made active).
using System;

namespace Autodesk.Revit.DB.ExternalService
{
    public class SingleServerService : ExternalService
    {
        private Guid m_active = Guid.Empty;

        internal SingleServerService(ExternalServiceId id, string name) : base(id, name) { }

        protected override void OnServerAdded(IExternalServer server)
        {
            if (m_active == Guid.Empty)
                m_active = server.GetServerId();
        }

        public Guid GetActiveServerId() { return IsRegisteredServerId(m_active) ? m_active : Guid.Empty; }

        public void SetActiveServer(Guid serverId)
        {
            if (!IsRegisteredServerId(serverId))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The server is not registered.", "serverId");
            m_active = serverId;
        }

        /// <summary>Host-only: the server the host calls.</summary>
        public IExternalServer GetActiveServer() { return GetServer(GetActiveServerId()); }
    }
}
