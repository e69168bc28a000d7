using System.Collections.Generic;
using Autodesk.RenreDex.Geometry;

namespace RvtModeler4AS
{
  /// <summary>
  /// Orders points by their position along a direction (their dot product with it).
  /// </summary>
  public class SortPointsByDir : IComparer<Point3d>
  {
    readonly Vector3d m_dir;

    public SortPointsByDir(Vector3d dir)
    {
      m_dir = dir;
    }

    public int Compare(Point3d a, Point3d b)
    {
      double da = a.x * m_dir.x + a.y * m_dir.y + a.z * m_dir.z;
      double db = b.x * m_dir.x + b.y * m_dir.y + b.z * m_dir.z;
      return da.CompareTo(db);
    }
  }
}
