// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): T section cut from an I section (values in internal units: feet, radians).
// Host-only: the settable properties let an example or test play the host that fills a section.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public class StructuralSectionISplitParallelFlange : StructuralSectionGeneralT
    {
        public StructuralSectionISplitParallelFlange()
        {
            StructuralSectionGeneralShape = StructuralSectionGeneralShape.T;
            StructuralSectionShape = StructuralSectionShape.ISplitParallelFlange;
        }

        public double BoltSpacing { get; set; }
    }
}
