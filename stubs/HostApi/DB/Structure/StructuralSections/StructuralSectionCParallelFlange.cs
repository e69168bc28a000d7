// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): parallel flange channel (values in internal units: feet, radians).
// Host-only: the settable properties let an example or test play the host that fills a section.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public class StructuralSectionCParallelFlange : StructuralSectionGeneralU
    {
        public StructuralSectionCParallelFlange()
        {
            StructuralSectionGeneralShape = StructuralSectionGeneralShape.U;
            StructuralSectionShape = StructuralSectionShape.CParallelFlange;
        }

        public double BoltSpacing { get; set; }
    }
}
