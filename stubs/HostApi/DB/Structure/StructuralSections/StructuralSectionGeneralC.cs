// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): cold-formed C or plain channel (no lip when LipLength is 0) (values in internal units: feet, radians).
// Host-only: the settable properties let an example or test play the host that fills a section.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public class StructuralSectionGeneralC : StructuralSection
    {
        public StructuralSectionGeneralC()
        {
            StructuralSectionGeneralShape = StructuralSectionGeneralShape.C;
            StructuralSectionShape = StructuralSectionShape.CProfile;
        }

        public double Height { get; set; }
        public double Width { get; set; }
        public double WallNominalThickness { get; set; }
        public double InnerFillet { get; set; }
        public double LipLength { get; set; }
    }
}
