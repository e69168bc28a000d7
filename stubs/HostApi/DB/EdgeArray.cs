// Stand-in for the CAD host API: an ordered collection of Edge objects.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A list in append order; get_Item and the indexer read it alike.
    /// </summary>
    public class EdgeArray : IEnumerable
    {
        private readonly List<Edge> m_items = new List<Edge>();

        public int Size { get { return m_items.Count; } }
        public bool IsEmpty { get { return m_items.Count == 0; } }
        public Edge get_Item(int index) { return m_items[index]; }
        [System.Runtime.CompilerServices.IndexerName("ItemAt")]
        public Edge this[int index] { get { return m_items[index]; } }
        public void Append(Edge item) { m_items.Add(item); }
        public void Clear() { m_items.Clear(); }
        public IEnumerator GetEnumerator() { return m_items.GetEnumerator(); }
    }
}
