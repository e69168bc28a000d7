// Stand-in for the CAD host API: a circular arc (center, radius, axes, angle range) with real geometry.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Arc : Curve
    {
        private readonly XYZ m_center, m_x, m_y;
        private readonly double m_radius;

        private Arc(XYZ center, double radius, XYZ xAxis, XYZ yAxis, double start, double end, bool bound)
        {
            m_center = center; m_radius = radius; m_x = xAxis; m_y = yAxis; m_start = start; m_end = end; m_bound = bound;
        }

        /// <summary>
        /// This stub normalizes the axes and accepts them whatever their length or angle, unlike
        /// Revit, which throws when an axis is not of unit length or the two axes are not
        /// orthogonal.
        /// </summary>
        public static Arc Create(XYZ center, double radius, double startAngle, double endAngle, XYZ xAxis, XYZ yAxis)
        {
            if (radius <= 0)
                throw new Autodesk.Revit.Exceptions.ArgumentOutOfRangeException("radius");
            return new Arc(center, radius, xAxis.Normalize(), yAxis.Normalize(), startAngle, endAngle, true);
        }

        public static Arc Create(Plane plane, double radius, double startAngle, double endAngle)
        {
            return Create(plane.Origin, radius, startAngle, endAngle, plane.XVec, plane.YVec);
        }

        /// <summary>Arc through three points: two ends and one point on the arc.</summary>
        public static Arc Create(XYZ end0, XYZ end1, XYZ pointOnArc)
        {
            XYZ a = end0, b = pointOnArc, c = end1;
            XYZ ab = b - a, ac = c - a;
            XYZ n = ab.CrossProduct(ac);
            double n2 = n.DotProduct(n);
            if (n2 < 1e-18)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The points are collinear.", "pointOnArc");
            XYZ center = a + (n.CrossProduct(ab) * ac.DotProduct(ac) + ac.CrossProduct(n) * ab.DotProduct(ab)) / (2 * n2);
            double radius = center.DistanceTo(a);
            XYZ x = (a - center).Normalize();
            XYZ y = n.Normalize().CrossProduct(x);
            Func<XYZ, double> ang = p => { double t = Math.Atan2((p - center).DotProduct(y), (p - center).DotProduct(x)); return t < 0 ? t + 2 * Math.PI : t; };
            return new Arc(center, radius, x, y, 0, ang(c), true);
        }

        public XYZ Center { get { return m_center; } }
        public double Radius { get { return m_radius; } }
        public XYZ Normal { get { return m_x.CrossProduct(m_y); } }
        public override bool IsClosed { get { return !m_bound || Math.Abs(m_end - m_start - 2 * Math.PI) < 1e-9; } }

        public override double Length { get { return m_bound ? m_radius * (m_end - m_start) : 2 * Math.PI * m_radius; } }

        protected override XYZ PointAt(double parameter) { return m_center + m_x * (m_radius * Math.Cos(parameter)) + m_y * (m_radius * Math.Sin(parameter)); }
        protected override XYZ TangentAt(double parameter) { return (m_y * Math.Cos(parameter) - m_x * Math.Sin(parameter)).Normalize(); }
        protected override Curve CopyWithRange(double start, double end, bool bound) { return new Arc(m_center, m_radius, m_x, m_y, start, end, bound); }

        public override Curve CreateTransformed(Transform transform)
        {
            XYZ x = transform.OfVector(m_x);
            double s = x.GetLength();
            return new Arc(transform.OfPoint(m_center), m_radius * s, x / s, transform.OfVector(m_y) / s, m_start, m_end, m_bound);
        }

        /// <summary>Points along the arc, one at least every 5 degrees.</summary>
        public override IList<XYZ> Tessellate()
        {
            double s = m_bound ? m_start : 0, e = m_bound ? m_end : 2 * Math.PI;
            // Unlike Revit, whose tessellation follows a distance tolerance, the count here
            // depends only on the angle span, so a large arc gets no more points than a small one.
            int n = Math.Max(2, (int)Math.Ceiling((e - s) / (Math.PI / 36)));
            List<XYZ> pts = new List<XYZ>();
            for (int i = 0; i <= n; i++)
                pts.Add(PointAt(s + (e - s) * i / n));
            return pts;
        }
    }
}
