// Stand-in for the CAD host API: passes element types (or, inverted, everything else).
namespace Autodesk.Revit.DB
{
    public class ElementIsElementTypeFilter : ElementQuickFilter
    {
        public ElementIsElementTypeFilter() : base(false) { }
        public ElementIsElementTypeFilter(bool inverted) : base(inverted) { }

        protected override bool Test(Element element) { return element is ElementType; }
    }
}
