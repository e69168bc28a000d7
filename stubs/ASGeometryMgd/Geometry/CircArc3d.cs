// Stand-in for the steel engine geometry API (Autodesk.RenreDex.Geometry): a circular arc given by start, middle and end point.
namespace Autodesk.RenreDex.Geometry
{
  public class CircArc3d
  {
    public Point3d StartPoint { get; private set; }
    public Point3d MidPoint { get; private set; }
    public Point3d EndPoint { get; private set; }

    public CircArc3d(Point3d start, Point3d mid, Point3d end)
    {
      StartPoint = start;
      MidPoint = mid;
      EndPoint = end;
    }
  }
}
