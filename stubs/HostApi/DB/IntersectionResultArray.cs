// Stand-in for the CAD host API: an array of intersection results.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class IntersectionResultArray : IEnumerable
    {
        private readonly List<IntersectionResult> m_items = new List<IntersectionResult>();

        public int Size { get { return m_items.Count; } }
        public bool IsEmpty { get { return m_items.Count == 0; } }
        public IntersectionResult this[int index] { get { return m_items[index]; } }
        public void Append(IntersectionResult item) { m_items.Add(item); }
        public void Clear() { m_items.Clear(); }
        public IEnumerator GetEnumerator() { return m_items.GetEnumerator(); }
    }
}
