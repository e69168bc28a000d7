// Stand-in for the steel engine geometry API (Autodesk.RenreDex.Geometry): an infinite plane through a point with a normal.
using System;

namespace Autodesk.RenreDex.Geometry
{
  public class Plane
  {
    public Point3d PointOnPlane { get; set; }
    public Vector3d Normal { get; set; }

    public Plane(Point3d pointOnPlane, Vector3d normal)
    {
      PointOnPlane = pointOnPlane;
      Normal = normal.Normalize();
    }

    public double DistanceTo(Point3d pt) { return Math.Abs(pt.Subtract(PointOnPlane).DotProduct(Normal)); }

    public bool IsOn(Point3d pt, Tol tol) { return DistanceTo(pt) <= tol.EqualPoint; }
  }
}
