// Stand-in for the CAD host API: the creases of a slab shape.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class SlabShapeCreaseArray : IEnumerable
    {
        private readonly List<SlabShapeCrease> m_items = new List<SlabShapeCrease>();

        public int Size { get { return m_items.Count; } }
        public void Append(SlabShapeCrease item) { m_items.Add(item); }
        public IEnumerator GetEnumerator() { return m_items.GetEnumerator(); }
    }
}
