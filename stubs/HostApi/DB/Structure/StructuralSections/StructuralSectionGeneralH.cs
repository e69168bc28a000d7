// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): hollow rectangular section (values in internal units: feet, radians).
// Host-only: the settable properties let an example or test play the host that fills a section.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public class StructuralSectionGeneralH : StructuralSection
    {
        public StructuralSectionGeneralH()
        {
            StructuralSectionGeneralShape = StructuralSectionGeneralShape.H;
            StructuralSectionShape = StructuralSectionShape.RectangleHSS;
        }

        public double Height { get; set; }
        public double Width { get; set; }
        public double WallNominalThickness { get; set; }
        public double OuterFillet { get; set; }
        public double InnerFillet { get; set; }
    }
}
