// Stand-in for the CAD host API: base class of filters that look at an element's record only.
namespace Autodesk.Revit.DB
{
    public abstract class ElementQuickFilter : ElementFilter
    {
        protected ElementQuickFilter(bool inverted) : base(inverted) { }
    }
}
