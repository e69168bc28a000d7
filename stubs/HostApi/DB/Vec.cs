// Stand-in for the CAD host API: internal vector arithmetic of the stand-in solid kernel (no host counterpart).
using System;

namespace Autodesk.Revit.DB
{
    internal struct Vec
    {
        public readonly double X, Y, Z;
        public Vec(double x, double y, double z) { X = x; Y = y; Z = z; }
        public static Vec operator +(Vec a, Vec b) { return new Vec(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
        public static Vec operator -(Vec a, Vec b) { return new Vec(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
        public static Vec operator -(Vec a) { return new Vec(-a.X, -a.Y, -a.Z); }
        public static Vec operator *(Vec a, double s) { return new Vec(a.X * s, a.Y * s, a.Z * s); }
        public double Dot(Vec b) { return X * b.X + Y * b.Y + Z * b.Z; }
        public Vec Cross(Vec b) { return new Vec(Y * b.Z - Z * b.Y, Z * b.X - X * b.Z, X * b.Y - Y * b.X); }
        public double Length { get { return Math.Sqrt(Dot(this)); } }
        public Vec Unit { get { double l = Length; return l == 0 ? this : this * (1.0 / l); } }
        public XYZ ToXYZ() { return new XYZ(X, Y, Z); }
        public static Vec From(XYZ p) { return new Vec(p.X, p.Y, p.Z); }
    }
}
