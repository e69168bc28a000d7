// Stand-in for the steel engine profile API (Autodesk.RenreDex.Profiles): U channel, dimensions in millimetres / degrees.
namespace Autodesk.RenreDex.Profiles
{
  public class ProfileTypeU : ProfileType
  {
    public double H { get; set; }
    public double B { get; set; }
    public double W1 { get; set; }
    public double Tw { get; set; }
    public double Tf { get; set; }
    public double R1 { get; set; }
    public double R2 { get; set; }
    public double E { get; set; }
    public double H3 { get; set; }
    public double H4 { get; set; }
  }
}
