// Stand-in for the CAD host API: passes elements passing any of its filters.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class LogicalOrFilter : ElementLogicalFilter
    {
        public LogicalOrFilter(IList<ElementFilter> filters) : base(filters) { }
        public LogicalOrFilter(ElementFilter filter1, ElementFilter filter2) : base(new[] { filter1, filter2 }) { }

        protected override bool Test(Element element) { return m_filters.Any(f => f.PassesFilter(element)); }
    }
}
