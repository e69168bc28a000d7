// Stand-in for the steel engine geometry API (Autodesk.RenreDex.Geometry): a bounded line segment.
namespace Autodesk.RenreDex.Geometry
{
  public class LineSeg3d
  {
    public Point3d StartPoint { get; private set; }
    public Point3d EndPoint { get; private set; }

    public LineSeg3d() { StartPoint = new Point3d(); EndPoint = new Point3d(); }
    public LineSeg3d(Point3d start, Point3d end) { Set(start, end); }

    public void Set(Point3d start, Point3d end)
    {
      StartPoint = new Point3d(start.x, start.y, start.z);
      EndPoint = new Point3d(end.x, end.y, end.z);
    }

    public Point3d GetClosestPointTo(Point3d pt)
    {
      Vector3d d = EndPoint.Subtract(StartPoint);
      double len2 = d.DotProduct(d);
      double t = len2 == 0 ? 0 : pt.Subtract(StartPoint).DotProduct(d) / len2;
      if (t < 0) t = 0;
      if (t > 1) t = 1;
      return StartPoint.Add(d * t);
    }

    public double DistanceTo(Point3d pt) { return GetClosestPointTo(pt).DistanceTo(pt); }
  }
}
