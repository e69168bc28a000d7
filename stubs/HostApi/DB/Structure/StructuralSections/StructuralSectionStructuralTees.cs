// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): structural tee (values in internal units: feet, radians).
// Host-only: the settable properties let an example or test play the host that fills a section.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public class StructuralSectionStructuralTees : StructuralSectionGeneralT
    {
        public StructuralSectionStructuralTees()
        {
            StructuralSectionGeneralShape = StructuralSectionGeneralShape.T;
            StructuralSectionShape = StructuralSectionShape.StructuralTees;
        }

        public double BoltSpacing { get; set; }
    }
}
