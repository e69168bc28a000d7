// Stand-in for the CAD host API: the id of an updater (its add-in and its own GUID).
using System;

namespace Autodesk.Revit.DB
{
    public class UpdaterId
    {
        private readonly AddInId m_addInId;
        private readonly Guid m_guid;

        public UpdaterId(AddInId addInId, Guid guid) { m_addInId = addInId; m_guid = guid; }

        public Guid GetGUID() { return m_guid; }

        public override bool Equals(object obj)
        {
            UpdaterId o = obj as UpdaterId;
            return o != null && o.m_guid == m_guid && o.m_addInId.GetGUID() == m_addInId.GetGUID();
        }
        public override int GetHashCode() { return m_guid.GetHashCode(); }
    }
}
