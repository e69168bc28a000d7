// Stand-in for the steel engine profile API (Autodesk.RenreDex.Profiles): hollow rectangular profile, dimensions in millimetres / degrees.
namespace Autodesk.RenreDex.Profiles
{
  public class ProfileTypeH : ProfileType
  {
    public double H { get; set; }
    public double B { get; set; }
    public double R1 { get; set; }
    public double R2 { get; set; }
    public double S { get; set; }
  }
}
