// Stand-in for the CAD host API: passes elements of any of several categories.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementMulticategoryFilter : ElementQuickFilter
    {
        private readonly HashSet<ElementId> m_ids;

        public ElementMulticategoryFilter(ICollection<BuiltInCategory> categories) : this(categories, false) { }
        public ElementMulticategoryFilter(ICollection<BuiltInCategory> categories, bool inverted) : base(inverted)
        {
            m_ids = new HashSet<ElementId>(categories.Select(c => new ElementId(c)));
        }
        public ElementMulticategoryFilter(ICollection<ElementId> categoryIds) : this(categoryIds, false) { }
        public ElementMulticategoryFilter(ICollection<ElementId> categoryIds, bool inverted) : base(inverted)
        {
            m_ids = new HashSet<ElementId>(categoryIds);
        }

        public ICollection<ElementId> GetCategoryIds() { return m_ids.ToList(); }

        protected override bool Test(Element element) { return element.Category != null && m_ids.Contains(element.Category.Id); }
    }
}
