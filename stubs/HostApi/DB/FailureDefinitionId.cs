// Stand-in for the CAD host API: the id (a GUID) of a failure definition.
using System;

namespace Autodesk.Revit.DB
{
    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid) { Guid = guid; }

        public Guid Guid { get; private set; }
        public override bool Equals(object obj) { FailureDefinitionId o = obj as FailureDefinitionId; return o != null && o.Guid == Guid; }
        public override int GetHashCode() { return Guid.GetHashCode(); }
    }
}
