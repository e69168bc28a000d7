// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): cold-formed Z with lips (values in internal units: feet, radians).
// Host-only: the settable properties let an example or test play the host that fills a section.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public class StructuralSectionGeneralLZ : StructuralSection
    {
        public StructuralSectionGeneralLZ()
        {
            StructuralSectionGeneralShape = StructuralSectionGeneralShape.LZ;
            StructuralSectionShape = StructuralSectionShape.ZProfile;
        }

        public double Height { get; set; }
        public double Width { get; set; }
        public double WallNominalThickness { get; set; }
        public double InnerFillet { get; set; }
        public double BottomFlangeLength { get; set; }
        public double LipLength { get; set; }
    }
}
