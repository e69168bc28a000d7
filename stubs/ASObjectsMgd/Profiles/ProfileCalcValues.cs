// Stand-in for the steel engine profile API (Autodesk.RenreDex.Profiles): section values used by structural calculation (mm-based units).
namespace Autodesk.RenreDex.Profiles
{
  public class ProfileCalcValues
  {
    public double A { get; set; }
    public double Iy { get; set; }
    public double Wypl { get; set; }
    public double Wzpl { get; set; }
    public double Wy { get; set; }
    public double Avy { get; set; }
    public double Avz { get; set; }
  }
}
