using System;
using System.Linq;

namespace AnalyticalVolumes.Geometry
{
    /// <summary>
    /// UnitVector3D is a readonly class wraps XYZ, all exposed interface will operate under "normalized XYZ".
    /// </summary>
    public class UnitVector3D
    {
        private XYZ _vector;

        /// <summary>
        /// Constructor to instantiate a UnitVector3D from a XYZ
        /// </summary>
        /// <param name="vector"></param>
        public UnitVector3D(XYZ vector)
        {
            // A null input leaves _vector null, so NormalizedXYZ and DotProduct will fail on this
            // instance.
            if (vector == null)
            {
                DebugMessage.Warn("Input XYZ is null.", "Sam Rivers", "02/10/2012");
                return;
            }
            double length = vector.Length;
            if (MathUtils.AlmostZero(length))
            {
                // A zero vector becomes the X axis instead of failing, so callers cannot tell from
                // the result that the input was zero.
                DebugMessage.Warn("Input XYZ has zero length which cannot be converted to UnitVector3D, a default vector {1.0, 0.0, 0.0} is created instead.", "Sam Rivers", "07/09/2012");
                _vector = new XYZ(1.0, 0.0, 0.0);
                return;
            }
            else
            {
                _vector = new XYZ(vector.X / length, vector.Y / length, vector.Z / length);
            }
        }

        /// <summary>
        /// Constructor to instantiate a UnitVector3D from x,y,z
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="z"></param>
        public UnitVector3D(double x, double y, double z)
        {
            double distSqr = x * x + y * y + z * z;
            // The 1e-18 threshold on the squared length matches a length below 1e-9.
            if (distSqr < 1e-18)
            {
                DebugMessage.Warn("Zero x, y and z are passed so that UnitVector3D cannot be constructed, a default vector {1.0, 0.0, 0.0} is created instead.", "Sam Rivers", "07/09/2012");
                _vector = new XYZ(1.0, 0.0, 0.0);
                return;
            }
            else
            {
                double dist = Math.Sqrt(distSqr);
                _vector = new XYZ(x / dist, y / dist, z / dist);
            }
        }

        /// <summary>
        /// Return a dot product of 'this' with 'vector2'
        /// </summary>
        /// <param name="vector2"></param>
        /// <returns></returns>
        public double DotProduct(UnitVector3D vector2)
        {
            // Both operands are already unit length, so the result is the cosine of the angle
            // between them, in [-1, 1].
            XYZ p2 = vector2.NormalizedXYZ;
            return (p2.X * this._vector.X + p2.Y * this._vector.Y + p2.Z * this._vector.Z);
        }

        /// <summary>
        /// Return normalized XYZ
        /// </summary>
        public XYZ NormalizedXYZ { get { return this._vector; } }
    }
}
