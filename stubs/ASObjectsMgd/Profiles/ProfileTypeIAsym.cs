// Stand-in for the steel engine profile API (Autodesk.RenreDex.Profiles): I profile with unequal flanges, dimensions in millimetres / degrees.
namespace Autodesk.RenreDex.Profiles
{
  public class ProfileTypeIAsym : ProfileType
  {
    public double H { get; set; }
    public double Tw { get; set; }
    public double B1 { get; set; }
    public double B2 { get; set; }
    public double Tf1 { get; set; }
    public double Tf2 { get; set; }
    public double E { get; set; }
  }
}
