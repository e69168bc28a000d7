// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): welded I section with possibly unequal flanges (values in internal units: feet, radians).
// Host-only: the settable properties let an example or test play the host that fills a section.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public class StructuralSectionIWelded : StructuralSection
    {
        public StructuralSectionIWelded()
        {
            StructuralSectionGeneralShape = StructuralSectionGeneralShape.I;
            StructuralSectionShape = StructuralSectionShape.IWelded;
        }

        public double Height { get; set; }
        public double TopFlangeWidth { get; set; }
        public double BottomFlangeWidth { get; set; }
        public double TopFlangeThickness { get; set; }
        public double BottomFlangeThickness { get; set; }
        public double WebThickness { get; set; }
        public double WebFillet { get; set; }
    }
}
