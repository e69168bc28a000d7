// Stand-in for the CAD host API: a set of elements.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ElementSet : IEnumerable
    {
        private readonly List<Element> m_items = new List<Element>();

        public int Size { get { return m_items.Count; } }
        public bool IsEmpty { get { return m_items.Count == 0; } }
        public bool Insert(Element item)
        {
            if (m_items.Contains(item)) return false;
            m_items.Add(item);
            return true;
        }
        public bool Contains(Element item) { return m_items.Contains(item); }
        public void Clear() { m_items.Clear(); }
        public IEnumerator GetEnumerator() { return m_items.GetEnumerator(); }
    }
}
