// Stand-in for the CAD host API: steps through the elements a collector passes.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class FilteredElementIterator
    {
        private readonly List<Element> m_elements;
        private int m_index = -1;

        internal FilteredElementIterator(IEnumerable<Element> elements) { m_elements = new List<Element>(elements); }

        public bool MoveNext() { return ++m_index < m_elements.Count; }
        public Element Current { get { return m_index >= 0 && m_index < m_elements.Count ? m_elements[m_index] : null; } }
        public void Reset() { m_index = -1; }
    }
}
