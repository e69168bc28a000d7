// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): sigma profile (values in internal units: feet, radians).
// Host-only: the settable properties let an example or test play the host that fills a section.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public class StructuralSectionSigmaProfile : StructuralSection
    {
        public StructuralSectionSigmaProfile()
        {
            StructuralSectionGeneralShape = StructuralSectionGeneralShape.C;
            StructuralSectionShape = StructuralSectionShape.SigmaProfile;
        }

        public double Height { get; set; }
        public double Width { get; set; }
        public double WallNominalThickness { get; set; }
        public double TopBendLength { get; set; }
    }
}
