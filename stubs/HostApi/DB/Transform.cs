// Stand-in for the CAD host API: an affine transform (origin and three basis vectors) with real math.
using System;

namespace Autodesk.Revit.DB
{
    public class Transform
    {
        public Transform(Transform source)
        {
            Origin = source.Origin; BasisX = source.BasisX; BasisY = source.BasisY; BasisZ = source.BasisZ;
        }
        private Transform(XYZ origin, XYZ bx, XYZ by, XYZ bz)
        {
            Origin = origin; BasisX = bx; BasisY = by; BasisZ = bz;
        }

        public XYZ Origin { get; set; }
        public XYZ BasisX { get; set; }
        public XYZ BasisY { get; set; }
        public XYZ BasisZ { get; set; }

        public static Transform Identity { get { return new Transform(XYZ.Zero, XYZ.BasisX, XYZ.BasisY, XYZ.BasisZ); } }

        public static Transform CreateTranslation(XYZ vector)
        {
            return new Transform(vector, XYZ.BasisX, XYZ.BasisY, XYZ.BasisZ);
        }

        /// <summary>Rotation about an axis through the origin (Rodrigues' formula).</summary>
        public static Transform CreateRotation(XYZ axis, double angle)
        {
            return CreateRotationAtPoint(axis, angle, XYZ.Zero);
        }

        public static Transform CreateRotationAtPoint(XYZ axis, double angle, XYZ origin)
        {
            XYZ k = axis.Normalize();
            Func<XYZ, XYZ> rot = v => v * Math.Cos(angle) + k.CrossProduct(v) * Math.Sin(angle) + k * (k.DotProduct(v) * (1 - Math.Cos(angle)));
            Transform t = new Transform(XYZ.Zero, rot(XYZ.BasisX), rot(XYZ.BasisY), rot(XYZ.BasisZ));
            t.Origin = origin - t.OfVector(origin);
            return t;
        }

        public XYZ OfPoint(XYZ point) { return Origin + OfVector(point); }
        public XYZ OfVector(XYZ vec) { return BasisX * vec.X + BasisY * vec.Y + BasisZ * vec.Z; }

        public double Determinant { get { return BasisX.TripleProduct(BasisY, BasisZ); } }
        public double Scale { get { return BasisX.GetLength(); } }

        public bool IsIdentity
        {
            get { return Origin.IsZeroLength() && BasisX.IsAlmostEqualTo(XYZ.BasisX) && BasisY.IsAlmostEqualTo(XYZ.BasisY) && BasisZ.IsAlmostEqualTo(XYZ.BasisZ); }
        }

        public Transform Multiply(Transform right)
        {
            return new Transform(OfPoint(right.Origin), OfVector(right.BasisX), OfVector(right.BasisY), OfVector(right.BasisZ));
        }
        public static Transform operator *(Transform left, Transform right) { return left.Multiply(right); }

        /// <summary>The inverse affine transform (3x3 inverse by the adjugate).</summary>
        public Transform Inverse
        {
            get
            {
                double det = Determinant;
                if (Math.Abs(det) < 1e-300)
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException("The transform is not invertible.");
                // Rows of the inverse are the cross products of the columns divided by det.
                XYZ r0 = BasisY.CrossProduct(BasisZ) / det;
                XYZ r1 = BasisZ.CrossProduct(BasisX) / det;
                XYZ r2 = BasisX.CrossProduct(BasisY) / det;
                XYZ bx = new XYZ(r0.X, r1.X, r2.X);
                XYZ by = new XYZ(r0.Y, r1.Y, r2.Y);
                XYZ bz = new XYZ(r0.Z, r1.Z, r2.Z);
                Transform inv = new Transform(XYZ.Zero, bx, by, bz);
                inv.Origin = -inv.OfVector(Origin);
                return inv;
            }
        }

        public bool AlmostEqual(Transform right)
        {
            return Origin.IsAlmostEqualTo(right.Origin) && BasisX.IsAlmostEqualTo(right.BasisX) && BasisY.IsAlmostEqualTo(right.BasisY) && BasisZ.IsAlmostEqualTo(right.BasisZ);
        }
    }
}
