// Stand-in for the CAD host API: the id (a GUID) of an add-in, from its manifest.
using System;

namespace Autodesk.Revit.DB
{
    public class AddInId
    {
        private readonly Guid m_guid;

        public AddInId(Guid val) { m_guid = val; }

        public Guid GetGUID() { return m_guid; }
        /// <summary>Set by the host (the add-in loader) from the manifest.</summary>
        public string AddInName { get; set; }
        public override string ToString() { return m_guid.ToString(); }
    }
}
