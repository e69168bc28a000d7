// Stand-in for the steel engine profile API (Autodesk.RenreDex.Profiles): round tube, dimensions in millimetres / degrees.
namespace Autodesk.RenreDex.Profiles
{
  public class ProfileTypeR : ProfileType
  {
    public double D { get; set; }
    public double T { get; set; }
  }
}
