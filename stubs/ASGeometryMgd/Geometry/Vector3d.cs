// Stand-in for the steel engine geometry API (Autodesk.RenreDex.Geometry): a 3D vector.
using System;

namespace Autodesk.RenreDex.Geometry
{
  public class Vector3d
  {
    public double x { get; set; }
    public double y { get; set; }
    public double z { get; set; }

    public Vector3d(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }

    public double GetLength() { return Math.Sqrt(x * x + y * y + z * z); }

    /// <summary>Returns the unit vector of this direction (a zero vector stays zero).</summary>
    public Vector3d Normalize()
    {
      double l = GetLength();
      return l == 0 ? new Vector3d(0, 0, 0) : new Vector3d(x / l, y / l, z / l);
    }

    public double DotProduct(Vector3d v) { return x * v.x + y * v.y + z * v.z; }
    public Vector3d CrossProduct(Vector3d v) { return new Vector3d(y * v.z - z * v.y, z * v.x - x * v.z, x * v.y - y * v.x); }

    public bool IsParallelTo(Vector3d v, Tol tol)
    {
      Vector3d a = Normalize(), b = v.Normalize();
      return a.CrossProduct(b).GetLength() <= tol.EqualVector && a.GetLength() > 0 && b.GetLength() > 0;
    }

    public static Vector3d operator -(Vector3d v) { return new Vector3d(-v.x, -v.y, -v.z); }
    public static Vector3d operator *(Vector3d v, double s) { return new Vector3d(v.x * s, v.y * s, v.z * s); }
  }
}
