// Stand-in for the CAD host API: an ordered collection of EdgeArray objects.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class EdgeArrayArray : IEnumerable
    {
        private readonly List<EdgeArray> m_items = new List<EdgeArray>();

        public int Size { get { return m_items.Count; } }
        public bool IsEmpty { get { return m_items.Count == 0; } }
        public EdgeArray get_Item(int index) { return m_items[index]; }
        [System.Runtime.CompilerServices.IndexerName("ItemAt")]
        public EdgeArray this[int index] { get { return m_items[index]; } }
        public void Append(EdgeArray item) { m_items.Add(item); }
        public void Clear() { m_items.Clear(); }
        public IEnumerator GetEnumerator() { return m_items.GetEnumerator(); }
    }
}
