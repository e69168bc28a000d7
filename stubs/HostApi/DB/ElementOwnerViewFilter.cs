// Stand-in for the CAD host API: passes view-specific elements owned by one view.
namespace Autodesk.Revit.DB
{
    public class ElementOwnerViewFilter : ElementQuickFilter
    {
        public ElementOwnerViewFilter(ElementId viewId) : this(viewId, false) { }
        public ElementOwnerViewFilter(ElementId viewId, bool inverted) : base(inverted) { ViewId = viewId; }

        public ElementId ViewId { get; private set; }

        protected override bool Test(Element element) { return element.OwnerViewId == ViewId; }
    }
}
