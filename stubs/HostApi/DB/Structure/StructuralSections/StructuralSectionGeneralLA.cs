// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): cold-formed lipped angle (values in internal units: feet, radians).
// Host-only: the settable properties let an example or test play the host that fills a section.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public class StructuralSectionGeneralLA : StructuralSection
    {
        public StructuralSectionGeneralLA()
        {
            StructuralSectionGeneralShape = StructuralSectionGeneralShape.L;
            StructuralSectionShape = StructuralSectionShape.LProfile;
        }

        public double Height { get; set; }
        public double Width { get; set; }
        public double WallNominalThickness { get; set; }
        public double LipLength { get; set; }
        public double InnerFillet { get; set; }
    }
}
