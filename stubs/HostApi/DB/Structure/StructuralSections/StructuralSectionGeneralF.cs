// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): flat bar (values in internal units: feet, radians).
// Host-only: the settable properties let an example or test play the host that fills a section.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public class StructuralSectionGeneralF : StructuralSection
    {
        public StructuralSectionGeneralF()
        {
            StructuralSectionGeneralShape = StructuralSectionGeneralShape.F;
            StructuralSectionShape = StructuralSectionShape.RectangularBar;
        }

        public double Height { get; set; }
        public double Width { get; set; }
    }
}
