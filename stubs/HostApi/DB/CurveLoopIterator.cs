// Stand-in for the CAD host API: iterator over the curves of a CurveLoop.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class CurveLoopIterator : IEnumerator<Curve>
    {
        private readonly List<Curve> m_curves;
        private int m_index = -1;

        internal CurveLoopIterator(List<Curve> curves) { m_curves = curves; }

        public Curve Current { get { return m_curves[m_index]; } }
        object IEnumerator.Current { get { return Current; } }
        public bool MoveNext() { return ++m_index < m_curves.Count; }
        public void Reset() { m_index = -1; }
        public void Dispose() { }
    }
}
