// Stand-in for the host's UI framework (UIFramework.RvtRibbonCombo): the host's own ribbon combo
// box, used in place of the ribbon library's plain combo; it adds nothing the callers here use.
namespace UIFramework
{
    public class RvtRibbonCombo : Autodesk.Windows.RibbonCombo
    {
    }
}
