// Stand-in for the steel engine geometry API (Autodesk.RenreDex.Geometry): a 3D point in millimetres.
using System;

namespace Autodesk.RenreDex.Geometry
{
  public class Point3d
  {
    public static readonly Point3d kOrigin = new Point3d(0, 0, 0);

    public double x { get; set; }
    public double y { get; set; }
    public double z { get; set; }

    public Point3d() { }
    public Point3d(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }

    public Vector3d Subtract(Point3d other) { return new Vector3d(x - other.x, y - other.y, z - other.z); }
    public Point3d Add(Vector3d v) { return new Point3d(x + v.x, y + v.y, z + v.z); }

    public double DistanceTo(Point3d other)
    {
      return Subtract(other).GetLength();
    }

    /// <summary>Orthogonal projection of this point on the plane.</summary>
    public Point3d OrthoProject(Plane plane)
    {
      Vector3d n = plane.Normal.Normalize();
      double d = Subtract(plane.PointOnPlane).DotProduct(n);
      return new Point3d(x - d * n.x, y - d * n.y, z - d * n.z);
    }

    public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", x, y, z); }
  }
}
