using System.Collections.Generic;
using Autodesk.RenreDex.Geometry;

namespace RvtModeler4AS
{
  /// <summary>
  /// Treats points (millimetres) as equal when they lie within the point tolerance of each other.
  /// </summary>
  public class Point3dComparer : IEqualityComparer<Point3d>
  {
    readonly double m_tol = new Tol().EqualPoint;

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
      // All points hash alike: nearness is not transitive, so Equals decides each pair.
      return 0;
    }
  }
}
