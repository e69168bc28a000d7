// Stand-in for the steel engine profile API (Autodesk.RenreDex.Profiles): sigma profile, dimensions in millimetres / degrees.
namespace Autodesk.RenreDex.Profiles
{
  public class ProfileTypeSigma : ProfileType
  {
    public double H { get; set; }
    public double Tf { get; set; }
    public double Tw { get; set; }
    public double B1Up { get; set; }
    public double B1Down { get; set; }
    public double H1Up { get; set; }
    public double H1Down { get; set; }
  }
}
