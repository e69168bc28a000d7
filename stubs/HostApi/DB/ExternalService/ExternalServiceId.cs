// Stand-in for the CAD host API: the id (a GUID) of an external service.
using System;

namespace Autodesk.Revit.DB.ExternalService
{
    public class ExternalServiceId
    {
        public ExternalServiceId(Guid guid) { Guid = guid; }

        public Guid Guid { get; private set; }
        public override bool Equals(object obj) { ExternalServiceId o = obj as ExternalServiceId; return o != null && o.Guid == Guid; }
        public override int GetHashCode() { return Guid.GetHashCode(); }
        public static bool operator ==(ExternalServiceId a, ExternalServiceId b) { return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b); }
        public static bool operator !=(ExternalServiceId a, ExternalServiceId b) { return !(a == b); }
    }
}
