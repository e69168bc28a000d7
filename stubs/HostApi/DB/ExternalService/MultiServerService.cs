// Stand-in for the CAD host API: an external service that runs every active server.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.ExternalService
{
    public class MultiServerService : ExternalService
    {
        private readonly List<Guid> m_active = new List<Guid>();

        internal MultiServerService(ExternalServiceId id, string name) : base(id, name) { }

        public IList<Guid> GetActiveServerIds() { return m_active.Where(IsRegisteredServerId).ToList(); }

        public void SetActiveServers(IList<Guid> serverIds)
        {
            foreach (Guid id in serverIds)
                if (!IsRegisteredServerId(id))
                    throw new Autodesk.Revit.Exceptions.ArgumentException("A server is not registered.", "serverIds");
            m_active.Clear();
            m_active.AddRange(serverIds);
        }

    }
}
