// Stand-in for the CAD host API: a parametric curve (base of Line and Arc) with evaluation, tessellation,
// transformation and intersection.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public abstract class Curve : GeometryObject
    {
        protected double m_start, m_end;
        protected bool m_bound;

        public bool IsBound { get { return m_bound; } }
        public virtual bool IsClosed { get { return false; } }

        /// <summary>Point at a raw parameter.</summary>
        protected abstract XYZ PointAt(double parameter);
        /// <summary>Unit tangent at a raw parameter.</summary>
        protected abstract XYZ TangentAt(double parameter);
        /// <summary>A copy over the given parameter range.</summary>
        protected abstract Curve CopyWithRange(double start, double end, bool bound);
        public abstract Curve CreateTransformed(Transform transform);

        public double GetEndParameter(int index)
        {
            if (index != 0 && index != 1)
                throw new Autodesk.Revit.Exceptions.ArgumentOutOfRangeException("index");
            return index == 0 ? m_start : m_end;
        }

        public XYZ GetEndPoint(int index)
        {
            if (!m_bound)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The curve is unbound.");
            return PointAt(GetEndParameter(index));
        }

        public virtual double Length
        {
            get
            {
                if (!m_bound)
                    return double.PositiveInfinity;
                double len = 0;
                IList<XYZ> pts = Tessellate();
                for (int i = 1; i < pts.Count; i++)
                    len += pts[i - 1].DistanceTo(pts[i]);
                return len;
            }
        }

        public XYZ Evaluate(double parameter, bool normalized)
        {
            return PointAt(normalized ? m_start + parameter * (m_end - m_start) : parameter);
        }

        /// <summary>
        /// Only Origin and a unit BasisX are filled; BasisY and BasisZ stay identity axes, whereas
        /// Revit puts the second derivative in BasisY.
        /// </summary>
        public Transform ComputeDerivatives(double parameter, bool normalized)
        {
            double p = normalized ? m_start + parameter * (m_end - m_start) : parameter;
            Transform t = Transform.Identity;
            t.Origin = PointAt(p);
            t.BasisX = TangentAt(p);
            return t;
        }

        public virtual IList<XYZ> Tessellate()
        {
            return new List<XYZ> { GetEndPoint(0), GetEndPoint(1) };
        }

        public Curve Clone() { return CopyWithRange(m_start, m_end, m_bound); }

        /// <summary>Closest point on the curve, found by sampling and refinement.</summary>
        public virtual IntersectionResult Project(XYZ point)
        {
            // Approximate, unlike Revit's exact projection: four passes of 65 samples, each
            // narrowed to one step around the best, and an unbound curve is searched only within
            // 1e6 of its range.
            double lo = m_bound ? m_start : m_start - 1e6, hi = m_bound ? m_end : m_end + 1e6;
            double best = lo, bestD = double.MaxValue;
            for (int pass = 0; pass < 4; pass++)
            {
                int n = 64;
                double step = (hi - lo) / n;
                for (int i = 0; i <= n; i++)
                {
                    double p = lo + i * step;
                    double d = PointAt(p).DistanceTo(point);
                    if (d < bestD) { bestD = d; best = p; }
                }
                lo = Math.Max(m_bound ? m_start : double.MinValue, best - step);
                hi = Math.Min(m_bound ? m_end : double.MaxValue, best + step);
            }
            return new IntersectionResult(PointAt(best), null, best, bestD);
        }

        public double Distance(XYZ point) { return Project(point).Distance; }

        public bool IsInside(double parameter) { return !m_bound || (parameter >= m_start - 1e-9 && parameter <= m_end + 1e-9); }

        public SetComparisonResult Intersect(Curve curve)
        {
            IntersectionResultArray results;
            return Intersect(curve, out results);
        }

        /// <summary>Intersections with another curve (exact for lines, by segment sampling otherwise).</summary>
        public virtual SetComparisonResult Intersect(Curve curve, out IntersectionResultArray resultArray)
        {
            resultArray = new IntersectionResultArray();
            IList<XYZ> a = m_bound ? Tessellate() : null;
            IList<XYZ> b = curve.IsBound ? curve.Tessellate() : null;
            // An unbound curve always gives Disjoint here, and coincident curves are never
            // reported as Equal, Subset or Superset as Revit does.
            if (a == null || b == null)
                return SetComparisonResult.Disjoint;
            for (int i = 1; i < a.Count; i++)
                for (int j = 1; j < b.Count; j++)
                {
                    XYZ p;
                    if (Line.SegmentIntersection(a[i - 1], a[i], b[j - 1], b[j], out p))
                    {
                        bool seen = false;
                        foreach (IntersectionResult r in resultArray)
                            if (r.XYZPoint.IsAlmostEqualTo(p, 1e-6)) seen = true;
                        if (!seen)
                            resultArray.Append(new IntersectionResult(p, null, Project(p).Parameter, 0));
                    }
                }
            return resultArray.Size > 0 ? SetComparisonResult.Overlap : SetComparisonResult.Disjoint;
        }
    }
}
