// Stand-in for the steel engine geometry API (Autodesk.RenreDex.Geometry): comparison tolerances.
namespace Autodesk.RenreDex.Geometry
{
  public class Tol
  {
    public double EqualPoint { get; set; }
    public double EqualVector { get; set; }

    public Tol() { EqualPoint = 1e-3; EqualVector = 1e-6; }
  }
}
