// Stand-in for the steel engine profile API (Autodesk.RenreDex.Profiles): static section values (area, centroid, weight, perimeter).
namespace Autodesk.RenreDex.Profiles
{
  public class ProfileStaticValues
  {
    public double A { get; set; }
    public double Ey { get; set; }
    public double Ez { get; set; }
    public double G { get; set; }
    public double U { get; set; }
  }
}
