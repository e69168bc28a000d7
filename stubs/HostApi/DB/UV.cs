// Stand-in for the CAD host API: a 2-D point or vector with real vector math.
using System;

namespace Autodesk.Revit.DB
{
    public class UV
    {
        private readonly double m_u, m_v;

        public UV() : this(0, 0) { }
        public UV(double u, double v) { m_u = u; m_v = v; }

        public double U { get { return m_u; } }
        public double V { get { return m_v; } }
        public double this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0: return m_u;
                    case 1: return m_v;
                    default: throw new Autodesk.Revit.Exceptions.ArgumentOutOfRangeException("index");
                }
            }
        }

        public static UV Zero { get { return new UV(0, 0); } }

        public UV Add(UV source) { return new UV(m_u + source.U, m_v + source.V); }
        public UV Subtract(UV source) { return new UV(m_u - source.U, m_v - source.V); }
        public UV Multiply(double value) { return new UV(m_u * value, m_v * value); }
        public UV Divide(double value) { return new UV(m_u / value, m_v / value); }
        public UV Negate() { return new UV(-m_u, -m_v); }
        public double DotProduct(UV source) { return m_u * source.U + m_v * source.V; }
        public double CrossProduct(UV source) { return m_u * source.V - m_v * source.U; }
        public double GetLength() { return Math.Sqrt(m_u * m_u + m_v * m_v); }
        public UV Normalize()
        {
            double len = GetLength();
            return len < 1e-300 ? new UV(0, 0) : Divide(len);
        }
        public double DistanceTo(UV source) { return Subtract(source).GetLength(); }
        public bool IsZeroLength() { return GetLength() < 1e-9; }
        public double AngleTo(UV source)
        {
            double angle = Math.Atan2(CrossProduct(source), DotProduct(source));
            return angle < 0 ? angle + 2 * Math.PI : angle;
        }
        public bool IsAlmostEqualTo(UV source) { return IsAlmostEqualTo(source, 1.0e-9); }
        public bool IsAlmostEqualTo(UV source, double tolerance)
        {
            return Math.Abs(m_u - source.U) <= tolerance && Math.Abs(m_v - source.V) <= tolerance;
        }

        public static UV operator +(UV left, UV right) { return left.Add(right); }
        public static UV operator -(UV left, UV right) { return left.Subtract(right); }
        public static UV operator -(UV source) { return source.Negate(); }
        public static UV operator *(UV left, double value) { return left.Multiply(value); }
        public static UV operator *(double value, UV right) { return right.Multiply(value); }
        public static UV operator /(UV left, double value) { return left.Divide(value); }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.000000000}, {1:0.000000000})", m_u, m_v);
        }
    }
}
