using System;
using System.Collections.Generic;
using Autodesk.RenreDex.Geometry;

namespace RvtModeler4AS
{
  /// <summary>
  /// Treats points (millimetres) as equal when they lie within the point tolerance of each other.
  /// </summary>
  public class Point3dComparer : IEqualityComparer<Point3d>
  {
    readonly double m_tol;

    public Point3dComparer() : this(new Tol().EqualPoint)
    {
    }

    public Point3dComparer(double tol)
    {
      m_tol = tol;
    }

    public bool Equals(Point3d a, Point3d b)
    {
      if (ReferenceEquals(a, b))
        return true;
      if (a == null || b == null)
        return false;
      return a.DistanceTo(b) <= m_tol;
    }

    public int GetHashCode(Point3d p)
    {
      if (p == null)
        return 0;
      // Coordinates on a grid coarser than the tolerance, so equal points hash alike.
      double g = m_tol * 10.0;
      return Math.Round(p.x / g).GetHashCode() ^ (Math.Round(p.y / g).GetHashCode() * 31) ^ (Math.Round(p.z / g).GetHashCode() * 961);
    }
  }
}
