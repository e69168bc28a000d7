// Stand-in for the steel engine profile API (Autodesk.RenreDex.Profiles): cold-formed C profile with folded lips, dimensions in millimetres / degrees.
namespace Autodesk.RenreDex.Profiles
{
  public class ProfileTypeCEx : ProfileType
  {
    public double H { get; set; }
    public double B { get; set; }
    public double Tf { get; set; }
    public double Tw { get; set; }
    public double H1 { get; set; }
    public double H2 { get; set; }
    public double H3 { get; set; }
    public double B1 { get; set; }
    public double R1 { get; set; }
    public double R2 { get; set; }
    public double R3 { get; set; }
    public double E { get; set; }
  }
}
