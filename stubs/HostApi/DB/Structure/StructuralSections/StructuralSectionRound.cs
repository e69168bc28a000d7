// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): round bar (values in internal units: feet, radians).
// Host-only: the settable properties let an example or test play the host that fills a section.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public class StructuralSectionRound : StructuralSection
    {
        public StructuralSectionRound()
        {
            StructuralSectionGeneralShape = StructuralSectionGeneralShape.S;
            StructuralSectionShape = StructuralSectionShape.RoundBar;
        }

        public double Diameter { get; set; }
    }
}
