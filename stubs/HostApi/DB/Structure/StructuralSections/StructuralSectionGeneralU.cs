// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): U channel section (values in internal units: feet, radians).
// Host-only: the settable properties let an example or test play the host that fills a section.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public class StructuralSectionGeneralU : StructuralSection
    {
        public StructuralSectionGeneralU()
        {
            StructuralSectionGeneralShape = StructuralSectionGeneralShape.U;
        }

        public double Height { get; set; }
        public double Width { get; set; }
        public double WebThickness { get; set; }
        public double FlangeThickness { get; set; }
        public double WebFillet { get; set; }
        public double FlangeFillet { get; set; }
        public double SlopedFlangeAngle { get; set; }

        /// <summary>Flange thickness at the middle of the flange width, measured across the slope.</summary>
        public double GetFlangeThicknessInWidthCenter()
        {
            return FlangeThickness + (Width / 2.0) * System.Math.Tan(SlopedFlangeAngle);
        }
    }
}
