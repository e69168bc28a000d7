// Stand-in for the CAD host API: the vertices of a slab-shape crease.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class SlabShapeVertexArray : IEnumerable
    {
        private readonly List<SlabShapeVertex> m_items = new List<SlabShapeVertex>();

        public int Size { get { return m_items.Count; } }
        public void Append(SlabShapeVertex item) { m_items.Add(item); }
        public IEnumerator GetEnumerator() { return m_items.GetEnumerator(); }
    }
}
