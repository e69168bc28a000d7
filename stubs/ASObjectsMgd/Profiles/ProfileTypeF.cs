// Stand-in for the steel engine profile API (Autodesk.RenreDex.Profiles): flat bar, dimensions in millimetres / degrees.
namespace Autodesk.RenreDex.Profiles
{
  public class ProfileTypeF : ProfileType
  {
    public double H { get; set; }
    public double B { get; set; }
  }
}
