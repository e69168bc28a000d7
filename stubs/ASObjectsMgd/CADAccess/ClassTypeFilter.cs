// Stand-in for the steel engine object API (Autodesk.RenreDex.CADAccess): selects objects by accepted and rejected base classes.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.RenreDex.CADAccess
{
    public class ClassTypeFilter
    {
        private readonly List<FilerObject.eObjectType> m_accepted = new List<FilerObject.eObjectType>();
        private readonly List<FilerObject.eObjectType> m_rejected = new List<FilerObject.eObjectType>();

        public void AppendAcceptedBaseClass(FilerObject.eObjectType type) { m_accepted.Add(type); }
        public void AppendRejectedBaseClass(FilerObject.eObjectType type) { m_rejected.Add(type); }

        /// <summary>Derived from an accepted class and from no rejected one.</summary>
        public bool Filter(FilerObject obj)
        {
            return m_accepted.Any(obj.IsKindOf) && !m_rejected.Any(obj.IsKindOf);
        }
    }
}
