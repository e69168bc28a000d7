// Stand-in for the CAD host API: passes every element except the given ones.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ExclusionFilter : ElementQuickFilter
    {
        private readonly HashSet<ElementId> m_ids;

        public ExclusionFilter(ICollection<ElementId> idsToExclude) : base(false) { m_ids = new HashSet<ElementId>(idsToExclude); }

        protected override bool Test(Element element) { return !m_ids.Contains(element.Id); }
    }
}
