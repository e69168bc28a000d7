// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): L angle (values in internal units: feet, radians).
// Host-only: the settable properties let an example or test play the host that fills a section.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public class StructuralSectionLAngle : StructuralSectionGeneralW
    {
        public StructuralSectionLAngle()
        {
            StructuralSectionGeneralShape = StructuralSectionGeneralShape.W;
            StructuralSectionShape = StructuralSectionShape.LAngle;
        }

        public double BoltSpacing1LongerFlange { get; set; }
        public double BoltSpacing2LongerFlange { get; set; }
        public double BoltSpacingShorterFlange { get; set; }
    }
}
