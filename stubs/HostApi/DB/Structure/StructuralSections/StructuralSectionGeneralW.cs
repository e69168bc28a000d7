// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): angle section (values in internal units: feet, radians).
// Host-only: the settable properties let an example or test play the host that fills a section.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public class StructuralSectionGeneralW : StructuralSection
    {
        public StructuralSectionGeneralW()
        {
            StructuralSectionGeneralShape = StructuralSectionGeneralShape.W;
        }

        public double Height { get; set; }
        public double Width { get; set; }
        public double WebThickness { get; set; }
        public double FlangeThickness { get; set; }
        public double WebFillet { get; set; }
        public double FlangeFillet { get; set; }
        public double TopWebFillet { get; set; }
    }
}
