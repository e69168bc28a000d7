// Stand-in for the CAD host API: base class of filters combining other filters.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public abstract class ElementLogicalFilter : ElementFilter
    {
        protected readonly List<ElementFilter> m_filters;

        protected ElementLogicalFilter(IEnumerable<ElementFilter> filters) : base(false)
        {
            m_filters = new List<ElementFilter>(filters);
        }

        public IList<ElementFilter> GetFilters() { return new List<ElementFilter>(m_filters); }
        public void SetFilters(IList<ElementFilter> filters) { m_filters.Clear(); m_filters.AddRange(filters); }
    }
}
