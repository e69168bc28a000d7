// Stand-in for the CAD host API: passes elements of a class (or its subclasses).
using System;

namespace Autodesk.Revit.DB
{
    public class ElementClassFilter : ElementQuickFilter
    {
        public ElementClassFilter(Type type) : this(type, false) { }
        public ElementClassFilter(Type type, bool inverted) : base(inverted) { ElementClass = type; }

        public Type ElementClass { get; private set; }

        protected override bool Test(Element element) { return ElementClass.IsInstanceOfType(element); }
    }
}
