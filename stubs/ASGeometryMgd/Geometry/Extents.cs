// Stand-in for the steel engine geometry API (Autodesk.RenreDex.Geometry): an axis-aligned bounding box.
using System;

namespace Autodesk.RenreDex.Geometry
{
  public class Extents
  {
    public Point3d MinPoint { get; private set; }
    public Point3d MaxPoint { get; private set; }

    public void Extend(Point3d pt)
    {
      if (MinPoint == null)
      {
        MinPoint = new Point3d(pt.x, pt.y, pt.z);
        MaxPoint = new Point3d(pt.x, pt.y, pt.z);
        return;
      }
      MinPoint = new Point3d(Math.Min(MinPoint.x, pt.x), Math.Min(MinPoint.y, pt.y), Math.Min(MinPoint.z, pt.z));
      MaxPoint = new Point3d(Math.Max(MaxPoint.x, pt.x), Math.Max(MaxPoint.y, pt.y), Math.Max(MaxPoint.z, pt.z));
    }

    public void Extend(Point3d[] pts)
    {
      foreach (var p in pts)
        Extend(p);
    }
  }
}
