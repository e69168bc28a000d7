// Stand-in for the CAD host API: collects a document's elements (all, those visible in a view, or a given
// set) and narrows them with filters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class FilteredElementCollector : IEnumerable<Element>
    {
        private readonly Document m_document;
        private IEnumerable<Element> m_elements;

        public FilteredElementCollector(Document document)
        {
            m_document = document;
            m_elements = document.HostElements;
        }

        /// <summary>Elements visible in the view: the model elements plus the view's own elements.</summary>
        public FilteredElementCollector(Document document, ElementId viewId)
        {
            m_document = document;
            View view = document.GetElement(viewId) as View;
            if (view == null)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The id is not the id of a view.", "viewId");
            m_elements = document.HostElements.Where(e => !(e is ElementType) && !(e is View) && (!e.ViewSpecific || e.OwnerViewId == viewId) && !view.IsElementHidden(e));
        }

        public FilteredElementCollector(Document document, ICollection<ElementId> elementIds)
        {
            m_document = document;
            HashSet<ElementId> ids = new HashSet<ElementId>(elementIds);
            m_elements = document.HostElements.Where(e => ids.Contains(e.Id));
        }

        private FilteredElementCollector Where(Func<Element, bool> predicate)
        {
            m_elements = m_elements.Where(predicate).ToList();
            return this;
        }

        public FilteredElementCollector WherePasses(ElementFilter filter) { return Where(filter.PassesFilter); }
        public FilteredElementCollector OfClass(Type type) { return WherePasses(new ElementClassFilter(type)); }
        public FilteredElementCollector WhereElementIsViewIndependent() { return Where(e => !e.ViewSpecific); }

        public FilteredElementCollector UnionWith(FilteredElementCollector other)
        {
            m_elements = m_elements.Union(other.m_elements).OrderBy(e => e.Id.Value).ToList();
            return this;
        }

        public FilteredElementCollector IntersectWith(FilteredElementCollector other)
        {
            m_elements = m_elements.Intersect(other.m_elements).ToList();
            return this;
        }

        /// <summary>
        /// Unlike the host, which throws when a collector with no filter applied is read, this stub
        /// gives every element the collector started with from ToElements, the count, the iterator
        /// and enumeration.
        /// </summary>
        public IList<Element> ToElements() { return m_elements.ToList(); }
        public FilteredElementIterator GetElementIterator() { return new FilteredElementIterator(m_elements); }
        public int GetElementCount() { return m_elements.Count(); }
        public IEnumerator<Element> GetEnumerator() { return m_elements.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
