// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): wide flange I section (values in internal units: feet, radians).
// Host-only: the settable properties let an example or test play the host that fills a section.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public class StructuralSectionIWideFlange : StructuralSectionGeneralI
    {
        public StructuralSectionIWideFlange()
        {
            StructuralSectionGeneralShape = StructuralSectionGeneralShape.I;
            StructuralSectionShape = StructuralSectionShape.IWideFlange;
        }

        public double BoltSpacing { get; set; }
        public double BoltSpacingTwoRows { get; set; }
        public double BoltSpacingBetweenRows { get; set; }
    }
}
