// Stand-in for the CAD host API (Autodesk.Revit.DB.Structure.StructuralSections): parallel flange I section (values in internal units: feet, radians).
// Host-only: the settable properties let an example or test play the host that fills a section.
namespace Autodesk.Revit.DB.Structure.StructuralSections
{
    public class StructuralSectionIParallelFlange : StructuralSectionGeneralI
    {
        public StructuralSectionIParallelFlange()
        {
            StructuralSectionGeneralShape = StructuralSectionGeneralShape.I;
            StructuralSectionShape = StructuralSectionShape.IParallelFlange;
        }

        public double BoltSpacing { get; set; }
    }
}
