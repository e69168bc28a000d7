// Stand-in for the steel engine geometry API (Autodesk.RenreDex.Geometry): an infinite line.
namespace Autodesk.RenreDex.Geometry
{
  public class Line3d
  {
    public Point3d Origin { get; set; }
    public Vector3d Direction { get; set; }

    public Line3d(Point3d origin, Vector3d direction)
    {
      Origin = origin;
      Direction = direction.Normalize();
    }

    public Point3d GetClosestPointTo(Point3d pt)
    {
      double t = pt.Subtract(Origin).DotProduct(Direction);
      return Origin.Add(Direction * t);
    }
  }
}
