// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): round tube (values in internal units: feet, radians).
// Host-only: the settable properties let an example or test play the host that fills a section.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public class StructuralSectionGeneralR : StructuralSection
    {
        public StructuralSectionGeneralR()
        {
            StructuralSectionGeneralShape = StructuralSectionGeneralShape.R;
            StructuralSectionShape = StructuralSectionShape.RoundHSS;
        }

        public double Diameter { get; set; }
        public double WallNominalThickness { get; set; }
    }
}
