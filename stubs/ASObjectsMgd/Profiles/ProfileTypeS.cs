// Stand-in for the steel engine profile API (Autodesk.RenreDex.Profiles): round bar, dimensions in millimetres / degrees.
namespace Autodesk.RenreDex.Profiles
{
  public class ProfileTypeS : ProfileType
  {
    public double H { get; set; }
  }
}
