// Stand-in for the CAD host API: base class of filters that look into an element.
namespace Autodesk.Revit.DB
{
    public abstract class ElementSlowFilter : ElementFilter
    {
        protected ElementSlowFilter(bool inverted) : base(inverted) { }
    }
}
