// Stand-in for the CAD host API: the curve segments found by Solid.IntersectWithCurve.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class SolidCurveIntersection
    {
        private readonly List<Curve> m_segments;

        internal SolidCurveIntersection(List<Curve> segments, SolidCurveIntersectionMode mode)
        {
            m_segments = segments;
            ResultType = mode;
        }

        public SolidCurveIntersectionMode ResultType { get; private set; }
        public int SegmentCount { get { return m_segments.Count; } }
        public Curve GetCurveSegment(int index) { return m_segments[index]; }
    }
}
