// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): cold-formed C with folded lips (values in internal units: feet, radians).
// Host-only: the settable properties let an example or test play the host that fills a section.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public class StructuralSectionGeneralCEx : StructuralSection
    {
        public StructuralSectionGeneralCEx()
        {
            StructuralSectionGeneralShape = StructuralSectionGeneralShape.CEx;
            StructuralSectionShape = StructuralSectionShape.CProfileFold;
        }

        public double Height { get; set; }
        public double Width { get; set; }
        public double WallNominalThickness { get; set; }
        public double InnerFillet { get; set; }
        public double LipLength { get; set; }
        public double FoldLength { get; set; }
    }
}
