// Stand-in for the CAD host API: a 3-D point or vector with real vector math.
using System;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        private readonly double m_x, m_y, m_z;

        public XYZ() : this(0, 0, 0) { }
        public XYZ(double x, double y, double z) { m_x = x; m_y = y; m_z = z; }

        public double X { get { return m_x; } }
        public double Y { get { return m_y; } }
        public double Z { get { return m_z; } }
        public double this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0: return m_x;
                    case 1: return m_y;
                    case 2: return m_z;
                    default: throw new Autodesk.Revit.Exceptions.ArgumentOutOfRangeException("index");
                }
            }
        }

        public static XYZ Zero { get { return new XYZ(0, 0, 0); } }
        public static XYZ BasisX { get { return new XYZ(1, 0, 0); } }
        public static XYZ BasisY { get { return new XYZ(0, 1, 0); } }
        public static XYZ BasisZ { get { return new XYZ(0, 0, 1); } }

        public XYZ Add(XYZ source) { return new XYZ(m_x + source.X, m_y + source.Y, m_z + source.Z); }
        public XYZ Subtract(XYZ source) { return new XYZ(m_x - source.X, m_y - source.Y, m_z - source.Z); }
        public XYZ Multiply(double value) { return new XYZ(m_x * value, m_y * value, m_z * value); }
        public XYZ Divide(double value)
        {
            if (Math.Abs(value) < 1e-300)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The value is zero.", "value");
            return new XYZ(m_x / value, m_y / value, m_z / value);
        }
        public XYZ Negate() { return new XYZ(-m_x, -m_y, -m_z); }
        public double DotProduct(XYZ source) { return m_x * source.X + m_y * source.Y + m_z * source.Z; }
        public XYZ CrossProduct(XYZ source)
        {
            return new XYZ(m_y * source.Z - m_z * source.Y, m_z * source.X - m_x * source.Z, m_x * source.Y - m_y * source.X);
        }
        public double TripleProduct(XYZ middle, XYZ right) { return DotProduct(middle.CrossProduct(right)); }
        public double GetLength() { return Math.Sqrt(m_x * m_x + m_y * m_y + m_z * m_z); }
        public XYZ Normalize()
        {
            double len = GetLength();
            return len < 1e-300 ? new XYZ(0, 0, 0) : Divide(len);
        }
        public double DistanceTo(XYZ source) { return Subtract(source).GetLength(); }
        public bool IsZeroLength() { return GetLength() < 1e-9; }

        /// <summary>Angle between the two vectors, 0..PI.</summary>
        public double AngleTo(XYZ source)
        {
            double l = GetLength() * source.GetLength();
            if (l < 1e-300)
                return 0;
            double c = DotProduct(source) / l;
            c = Math.Max(-1.0, Math.Min(1.0, c));
            return Math.Acos(c);
        }

        public bool IsAlmostEqualTo(XYZ source) { return IsAlmostEqualTo(source, 1.0e-9); }
        public bool IsAlmostEqualTo(XYZ source, double tolerance)
        {
            return Math.Abs(m_x - source.X) <= tolerance && Math.Abs(m_y - source.Y) <= tolerance && Math.Abs(m_z - source.Z) <= tolerance;
        }

        public static XYZ operator +(XYZ left, XYZ right) { return left.Add(right); }
        public static XYZ operator -(XYZ left, XYZ right) { return left.Subtract(right); }
        public static XYZ operator -(XYZ source) { return source.Negate(); }
        public static XYZ operator *(XYZ left, double value) { return left.Multiply(value); }
        public static XYZ operator *(double value, XYZ right) { return right.Multiply(value); }
        public static XYZ operator /(XYZ left, double value) { return left.Divide(value); }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.000000000}, {1:0.000000000}, {2:0.000000000})", m_x, m_y, m_z);
        }
    }
}
