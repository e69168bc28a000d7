// Stand-in for the CAD host API: base class of element filters.
namespace Autodesk.Revit.DB
{
    public abstract class ElementFilter
    {
        protected ElementFilter(bool inverted) { Inverted = inverted; }

        public bool Inverted { get; private set; }

        /// <summary>The filter's own test, before inversion.</summary>
        protected abstract bool Test(Element element);

        public bool PassesFilter(Element element) { return element != null && Test(element) != Inverted; }

        public bool PassesFilter(Document document, ElementId id) { return PassesFilter(document.GetElement(id)); }
    }
}
