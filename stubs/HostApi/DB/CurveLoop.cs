// Stand-in for the CAD host API: an ordered loop of curves.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class CurveLoop : IEnumerable<Curve>
    {
        private readonly List<Curve> m_curves = new List<Curve>();

        public CurveLoop() { }

        public static CurveLoop Create(IList<Curve> curves)
        {
            CurveLoop loop = new CurveLoop();
            foreach (Curve c in curves)
                loop.Append(c);
            return loop;
        }

        public void Append(Curve curve)
        {
            if (m_curves.Count > 0 && !m_curves[m_curves.Count - 1].GetEndPoint(1).IsAlmostEqualTo(curve.GetEndPoint(0), 1e-6))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The curve does not start where the loop ends.", "curve");
            m_curves.Add(curve);
        }

        public void Transform(Transform transform)
        {
            for (int i = 0; i < m_curves.Count; i++)
                m_curves[i] = m_curves[i].CreateTransformed(transform);
        }

        public CurveLoopIterator GetCurveLoopIterator() { return new CurveLoopIterator(m_curves); }
        public IEnumerator<Curve> GetEnumerator() { return GetCurveLoopIterator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
