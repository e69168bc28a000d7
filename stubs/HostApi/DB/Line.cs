// Stand-in for the CAD host API: a straight line, bound (segment) or unbound, with real geometry.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Line : Curve
    {
        private readonly XYZ m_origin;
        private readonly XYZ m_direction;

        private Line(XYZ origin, XYZ direction, double start, double end, bool bound)
        {
            m_origin = origin; m_direction = direction; m_start = start; m_end = end; m_bound = bound;
        }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            double len = endpoint1.DistanceTo(endpoint2);
            // Only lengths below 1e-9 are refused in this stub, while the host refuses any segment
            // shorter than Application.ShortCurveTolerance, which is far larger, so short lines
            // the host rejects are built here.
            if (len < 1.0e-9)
                throw new Autodesk.Revit.Exceptions.ArgumentsInconsistentException("Curve length is too small for Revit's tolerance (as identified by Application.ShortCurveTolerance).");
            return new Line(endpoint1, (endpoint2 - endpoint1) / len, 0, len, true);
        }

        public static Line CreateUnbound(XYZ origin, XYZ direction)
        {
            if (direction.IsZeroLength())
                throw new Autodesk.Revit.Exceptions.ArgumentException("The direction has zero length.", "direction");
            return new Line(origin, direction.Normalize(), 0, 0, false);
        }

        public XYZ Origin { get { return m_bound ? PointAt(m_start) : m_origin; } }
        public XYZ Direction { get { return m_direction; } }

        public override double Length { get { return m_bound ? m_end - m_start : double.PositiveInfinity; } }

        protected override XYZ PointAt(double parameter) { return m_origin + m_direction * parameter; }
        protected override XYZ TangentAt(double parameter) { return m_direction; }
        protected override Curve CopyWithRange(double start, double end, bool bound) { return new Line(m_origin, m_direction, start, end, bound); }

        public override Curve CreateTransformed(Transform transform)
        {
            XYZ o = transform.OfPoint(m_origin);
            XYZ d = transform.OfVector(m_direction);
            double s = d.GetLength();
            return new Line(o, d / s, m_start * s, m_end * s, m_bound);
        }

        public override IntersectionResult Project(XYZ point)
        {
            double t = (point - m_origin).DotProduct(m_direction);
            if (m_bound)
                t = Math.Max(m_start, Math.Min(m_end, t));
            XYZ p = PointAt(t);
            return new IntersectionResult(p, null, t, p.DistanceTo(point));
        }

        public override IList<XYZ> Tessellate() { return new List<XYZ> { GetEndPoint(0), GetEndPoint(1) }; }

        /// <summary>
        /// Line-line intersection: one point gives Overlap; collinear lines give Equal, Subset or Superset
        /// (or Overlap when they only partly share a piece); otherwise Disjoint.
        /// </summary>
        public override SetComparisonResult Intersect(Curve curve, out IntersectionResultArray resultArray)
        {
            Line other = curve as Line;
            if (other == null)
                return base.Intersect(curve, out resultArray);
            resultArray = new IntersectionResultArray();
            const double tol = 1.0e-9;
            XYZ w = other.m_origin - m_origin;
            XYZ cross = m_direction.CrossProduct(other.m_direction);
            if (cross.GetLength() < tol)
            {
                // Parallel: collinear when the offset is along the direction.
                if (w.CrossProduct(m_direction).GetLength() > 1e-6)
                    return SetComparisonResult.Disjoint;
                if (!m_bound || !other.m_bound)
                    return (!m_bound && !other.m_bound) ? SetComparisonResult.Equal : (m_bound ? SetComparisonResult.Subset : SetComparisonResult.Superset);
                double a0 = m_start, a1 = m_end;
                double b0 = (other.GetEndPoint(0) - m_origin).DotProduct(m_direction);
                double b1 = (other.GetEndPoint(1) - m_origin).DotProduct(m_direction);
                if (b0 > b1) { double t = b0; b0 = b1; b1 = t; }
                double lo = Math.Max(a0, b0), hi = Math.Min(a1, b1);
                if (hi < lo - 1e-9)
                    return SetComparisonResult.Disjoint;
                if (Math.Abs(a0 - b0) < 1e-9 && Math.Abs(a1 - b1) < 1e-9)
                    return SetComparisonResult.Equal;
                if (a0 >= b0 - 1e-9 && a1 <= b1 + 1e-9)
                    return SetComparisonResult.Subset;
                if (b0 >= a0 - 1e-9 && b1 <= a1 + 1e-9)
                    return SetComparisonResult.Superset;
                resultArray.Append(new IntersectionResult(PointAt(lo), null, lo, 0));
                return SetComparisonResult.Overlap;
            }
            // Closest points of the two carrier lines.
            double dd = m_direction.DotProduct(other.m_direction);
            double d1 = w.DotProduct(m_direction), d2 = w.DotProduct(other.m_direction);
            double denom = 1 - dd * dd;
            double s = (d1 - dd * d2) / denom;
            double u = (dd * d1 - d2) / denom;
            XYZ p1 = PointAt(s);
            XYZ p2 = other.PointAt(u);
            if (p1.DistanceTo(p2) > 1e-6)
                return SetComparisonResult.Disjoint;
            if (!IsInside(s) || !other.IsInside(u))
                return SetComparisonResult.Disjoint;
            resultArray.Append(new IntersectionResult(p1, null, s, 0));
            return SetComparisonResult.Overlap;
        }

        /// <summary>Host-side helper: intersection point of two segments (within 1e-6), if any.</summary>
        internal static bool SegmentIntersection(XYZ a0, XYZ a1, XYZ b0, XYZ b1, out XYZ point)
        {
            point = null;
            if (a0.DistanceTo(a1) < 1e-9 || b0.DistanceTo(b1) < 1e-9)
                return false;
            IntersectionResultArray r;
            if (CreateBound(a0, a1).Intersect(CreateBound(b0, b1), out r) == SetComparisonResult.Overlap && r.Size > 0)
            {
                point = r[0].XYZPoint;
                return true;
            }
            return false;
        }
    }
}
