// Stand-in for the steel engine profile API (Autodesk.RenreDex.Profiles): cold-formed lipped angle, dimensions in millimetres / degrees.
namespace Autodesk.RenreDex.Profiles
{
  public class ProfileTypeLA : ProfileType
  {
    public double H { get; set; }
    public double B { get; set; }
    public double Tf { get; set; }
    public double H2 { get; set; }
    public double Tw { get; set; }
    public double R { get; set; }
    public double H1 { get; set; }
    public double Ex { get; set; }
    public double Ey { get; set; }
  }
}
