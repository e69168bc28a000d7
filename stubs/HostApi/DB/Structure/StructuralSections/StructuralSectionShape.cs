// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): specific shapes of structural sections.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public enum StructuralSectionShape
    {
        NotDefined = 0,
        IWideFlange, IParallelFlange, ISlopedFlange, IWelded, ISplitParallelFlange, ISplitSlopedFlange, StructuralTees,
        CParallelFlange, CSlopedFlange, LAngle, LProfile, RectangleHSS, RoundHSS, RectangularBar, RoundBar,
        CProfile, CProfileFold, ZProfile, SigmaProfile
    }
}
