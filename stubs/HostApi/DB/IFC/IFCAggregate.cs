// Stand-in for the CAD host API (Autodesk.Revit.DB.IFC): an ordered list of IFCData values (an IFC aggregate attribute).
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.IFC
{
    public class IFCAggregate : IEnumerable<IFCData>
    {
        private readonly List<IFCData> m_values = new List<IFCData>();

        public int Count { get { return m_values.Count; } }
        public void Add(IFCData value) { m_values.Add(value); }
        public IFCData this[int index] { get { return m_values[index]; } }
        public IEnumerator<IFCData> GetEnumerator() { return m_values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return m_values.GetEnumerator(); }

        public override string ToString() { return "(" + string.Join(",", m_values) + ")"; }
    }
}
