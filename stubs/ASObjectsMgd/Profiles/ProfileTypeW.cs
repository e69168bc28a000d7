// Stand-in for the steel engine profile API (Autodesk.RenreDex.Profiles): angle (W) profile, dimensions in millimetres / degrees.
namespace Autodesk.RenreDex.Profiles
{
  public class ProfileTypeW : ProfileType
  {
    public double H { get; set; }
    public double B { get; set; }
    public double Tw { get; set; }
    public double Tf { get; set; }
    public double R1 { get; set; }
    public double R2 { get; set; }
    public double R3 { get; set; }
    public double Ey { get; set; }
    public double Ez { get; set; }
    public double W1 { get; set; }
    public double W2 { get; set; }
    public double W3 { get; set; }
  }
}
