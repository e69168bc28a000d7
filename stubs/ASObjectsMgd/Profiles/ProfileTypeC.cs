// Stand-in for the steel engine profile API (Autodesk.RenreDex.Profiles): lipped C profile, dimensions in millimetres / degrees.
namespace Autodesk.RenreDex.Profiles
{
  public class ProfileTypeC : ProfileType
  {
    public double H { get; set; }
    public double B { get; set; }
    public double Tf { get; set; }
    public double Tw { get; set; }
    public double H1 { get; set; }
    public double H2 { get; set; }
    public double R { get; set; }
    public double E { get; set; }
  }
}
