// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStructuralPlanarActionVarying entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcStructuralPlanarActionVarying : IfcStructuralPlanarAction
    {
        public IfcShapeAspect VaryingAppliedLoadLocation { get; set; }
        public List<IfcStructuralLoad> SubsequentAppliedLoads { get; set; } = new List<IfcStructuralLoad>();
    }
}
