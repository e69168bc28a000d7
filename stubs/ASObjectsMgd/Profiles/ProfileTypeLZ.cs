// Stand-in for the steel engine profile API (Autodesk.RenreDex.Profiles): Z profile with unequal flanges and lips, dimensions in millimetres / degrees.
namespace Autodesk.RenreDex.Profiles
{
  public class ProfileTypeLZ : ProfileType
  {
    public double H { get; set; }
    public double Tf { get; set; }
    public double Tw { get; set; }
    public double R { get; set; }
    public double Bf1 { get; set; }
    public double Bf2 { get; set; }
    public double Dy { get; set; }
    public double B1 { get; set; }
    public double B2 { get; set; }
  }
}
