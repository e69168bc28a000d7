// Stand-in for the CAD host API: an ordered collection of Face objects.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class FaceArray : IEnumerable
    {
        private readonly List<Face> m_items = new List<Face>();

        public int Size { get { return m_items.Count; } }
        public bool IsEmpty { get { return m_items.Count == 0; } }
        public Face get_Item(int index) { return m_items[index]; }
        [System.Runtime.CompilerServices.IndexerName("ItemAt")]
        public Face this[int index] { get { return m_items[index]; } }
        public void Append(Face item) { m_items.Add(item); }
        public void Clear() { m_items.Clear(); }
        public IEnumerator GetEnumerator() { return m_items.GetEnumerator(); }
    }
}
