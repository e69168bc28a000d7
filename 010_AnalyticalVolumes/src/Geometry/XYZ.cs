/*
 * Represents a 3D point or vector of doubles with value equality, vector algebra and a 2D angle
 * measure. Mult, Divide, Add and Subtract change the instance in place and return it for chaining.
 * Clone, ReverseCopy, AsUnit, VectorTo, CrossProduct and NextXYZAlongDirection build new
 * instances. Zero lengths and zero divisors are tested with MathUtils.AlmostZero, logged as a
 * warning and answered with null.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace AnalyticalVolumes.Geometry
{
    #region XYZ

    public class XYZ
    {
        private double _x;
        private double _y;
        private double _z;
        public const double LENGTH_TOLERANCE = 0.0001;

        public XYZ(double x, double y, double z)
        {
            _x = x;
            _y = y;
            _z = z;
        }

        public XYZ(XYZ other)
        {
            _x = other.X;
            _y = other.Y;
            _z = other.Z;
        }

        public double X
        {
            get { return _x; }
        }

        public double Y
        {
            get { return _y; }

        }

        public double Z
        {
            get { return _z; }

        }

        /// <summary>
        /// Returns a new unit-length XYZ, or null after a warning when the length is almost zero,
        /// so callers must check the result.
        /// </summary>
        public XYZ AsUnit
        {
            get
            {
                if (MathUtils.AlmostZero(this.Length))
                {
                    DebugMessage.Warn("The length of the XYZ is 0.0 so it cannot be normalized.", "Sam Rivers", "03/14/2012");
                    return null;
                }
                else
                    return new XYZ(this.X / this.Length, this.Y / this.Length, this.Z / this.Length);
            }
        }

        /// <summary>
        /// Combines the three component hashes with the 17/23 multiply-add pattern from the same
        /// exact components Equals compares, so equal points hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 17;
            hash = hash * 23 + this.X.GetHashCode();
            hash = hash * 23 + this.Y.GetHashCode();
            hash = hash * 23 + this.Z.GetHashCode();
            return hash;
        }

        public override bool Equals(object obj)
        {
            XYZ compareTo = obj as XYZ;
            if (compareTo == null)
                return false;

            // Compares components exactly with == and no tolerance, so (0.1+0.2, 0, 0) does not
            // equal (0.3, 0, 0).
            return ((compareTo.X == this.X)
                 && (compareTo.Y == this.Y) 
                 && (compareTo.Z == this.Z));
             
        }

        public XYZ VectorTo(XYZ To)
        {
            // Gives the vector from this point to To; from (1,2,3) to (4,6,3) it is (3,4,0).
            return new XYZ(To.X - this.X, To.Y - this.Y, To.Z - this.Z);
        }

        /// <summary>
        /// Return the cross product calculated from this poin: P1 x P2
        /// </summary>
        /// <param name="vec"></param>
        /// <returns></returns>
        public XYZ CrossProduct(XYZ vec)
        {
            // Right-handed cross product this × vec; for example (1,0,0) × (0,1,0) gives (0,0,1).
            return new XYZ(Y * vec.Z - Z * vec.Y, Z * vec.X - X * vec.Z, X * vec.Y - Y * vec.X);
        }

        public double Length
        {
            get
            {
                return Math.Sqrt(this.X * this.X + this.Y * this.Y + this.Z * this.Z);
            }
        }

        public XYZ Mult(double step)
        {
            // Scales this instance in place, so every holder of a reference to it sees the change.
            _x *= step;
            _y *= step;
            _z *= step;
            return this;
        }

        public XYZ Divide(double step)
        {
            // On an almost-zero divisor it warns and returns null, leaving the components
            // unchanged.
            if (MathUtils.AlmostZero(step))
            {
                DebugMessage.Warn("Divide function is passed a 0.0 parameter.", "Sam Rivers", "03/14/2012");
                return null;
            }
            _x /= step;
            _y /= step;
            _z /= step;
            return this;
        }

        public XYZ Add(XYZ other)
        {
            _x += other.X;
            _y += other.Y;
            _z += other.Z;

            return this;
        }


        public XYZ Subtract(XYZ other)
        {
            _x -= other.X;
            _y -= other.Y;
            _z -= other.Z;

            return this;
        }


        /// <summary>
        /// Return a copy of current XYZ point
        /// </summary>
        public XYZ Clone
        {
            get
            {
                return new XYZ(X, Y, Z);
            }
        }


        public XYZ ReverseCopy
        {
            get
            {
                return new XYZ(this.X * -1, this.Y * -1, this.Z * -1);
            }
        }

        /// <summary>
        /// Given a direction vector dir and a distance, calculate the next XYZ point along the direction vector and has a distance with the original point.
        /// The direction argument is any length vector (0 length is invalid, function will return)
        /// </summary>
        /// <param name="dir"></param>
        /// <param name="distance"></param>
        /// <returns></returns>
        public XYZ NextXYZAlongDirection(XYZ dir, double distance)
        {
            // Normalizes dir through its length and moves distance along it; dir (3,4,0) with
            // distance 10 gives scale 2, so the point moves by (6,8,0).
            double scale = distance / dir.Length;
            return new XYZ(this.X + dir.X * scale, this.Y + dir.Y * scale, this.Z + dir.Z * scale);
        }

        // Calculate angle in radians between this vector and the passed vector
        public double Angle2D(XYZ other)
        {
            // Uses only X and Y: cross is the z part of the 2D cross product and dot the 2D dot
            // product, so Atan2 gives the signed angle from this to other in (-π, π], positive
            // counterclockwise. From (1,0) to (0,1): cross 1, dot 0, angle π/2.
            double cross = this.X * other.Y - this.Y * other.X;
            double dot = this.X * other.X + this.Y * other.Y;
            // convert to angle and return
            double angle = Math.Atan2(cross, dot);
            // Snaps almost-zero angles to exactly 0.0, so near-parallel vectors report a clean
            // zero.
            if (MathUtils.AlmostZero(angle))
                angle = 0.0;
            return angle;
        }
    }

    #endregion

}
