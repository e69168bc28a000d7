// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): T section (values in internal units: feet, radians).
// Host-only: the settable properties let an example or test play the host that fills a section.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public class StructuralSectionGeneralT : StructuralSection
    {
        public StructuralSectionGeneralT()
        {
            StructuralSectionGeneralShape = StructuralSectionGeneralShape.T;
        }

        public double Height { get; set; }
        public double Width { get; set; }
        public double WebThickness { get; set; }
        public double FlangeThickness { get; set; }
        public double WebFillet { get; set; }
        public double FlangeFillet { get; set; }
        public double TopWebFillet { get; set; }
        public double SlopedFlangeAngle { get; set; }
        public double SlopedWebAngle { get; set; }

        /// <summary>Web thickness at mid-height of the web, measured across the web slope.</summary>
        public double GetWebThicknessInHeightCenter()
        {
            return WebThickness + ((Height - FlangeThickness) / 2.0) * System.Math.Tan(SlopedWebAngle);
        }

        /// <summary>Flange thickness at a quarter of the flange width, measured across the slope.</summary>
        public double GetFlangeThicknessInQuarterWidth()
        {
            return FlangeThickness + (Width / 4.0) * System.Math.Tan(SlopedFlangeAngle);
        }
    }
}
