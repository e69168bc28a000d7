// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStructuralSurfaceMemberVarying entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcStructuralSurfaceMemberVarying : IfcStructuralSurfaceMember
    {
        public List<IfcPositiveLengthMeasure> SubsequentThickness { get; set; } = new List<IfcPositiveLengthMeasure>();
        public IfcShapeAspect VaryingThicknessLocation { get; set; }
    }
}
