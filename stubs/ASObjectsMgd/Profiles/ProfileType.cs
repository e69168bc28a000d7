// Stand-in for the steel engine profile API (Autodesk.RenreDex.Profiles): base of the parametric profile types, holding their section values.
namespace Autodesk.RenreDex.Profiles
{
  public abstract class ProfileType
  {
    public ProfileCalcValues CalcValues { get; private set; }
    public ProfileStaticValues StaticValues { get; private set; }

    public void SetCalcValues(ProfileCalcValues values) { CalcValues = values; }
    public void SetStaticValues(ProfileStaticValues values) { StaticValues = values; }
  }
}
