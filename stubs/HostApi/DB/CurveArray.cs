// Stand-in for the CAD host API: an ordered collection of Curve objects.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class CurveArray : IEnumerable
    {
        private readonly List<Curve> m_items = new List<Curve>();

        public int Size { get { return m_items.Count; } }
        public bool IsEmpty { get { return m_items.Count == 0; } }
        public Curve get_Item(int index) { return m_items[index]; }
        [System.Runtime.CompilerServices.IndexerName("ItemAt")]
        public Curve this[int index] { get { return m_items[index]; } }
        public void Append(Curve item) { m_items.Add(item); }
        public void Clear() { m_items.Clear(); }
        public IEnumerator GetEnumerator() { return m_items.GetEnumerator(); }
    }
}
