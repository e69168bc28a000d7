// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStructuralLinearActionVarying entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcStructuralLinearActionVarying : IfcStructuralLinearAction
    {
        public IfcShapeAspect VaryingAppliedLoadLocation { get; set; }
        public List<IfcStructuralLoad> SubsequentAppliedLoads { get; set; } = new List<IfcStructuralLoad>();
    }
}
