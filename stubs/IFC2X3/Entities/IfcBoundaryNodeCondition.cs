// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcBoundaryNodeCondition entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcBoundaryNodeCondition : IfcBoundaryCondition
    {
        public IfcLinearStiffnessMeasure LinearStiffnessX { get; set; }
        public IfcLinearStiffnessMeasure LinearStiffnessY { get; set; }
        public IfcLinearStiffnessMeasure LinearStiffnessZ { get; set; }
        public IfcRotationalStiffnessMeasure RotationalStiffnessX { get; set; }
        public IfcRotationalStiffnessMeasure RotationalStiffnessY { get; set; }
        public IfcRotationalStiffnessMeasure RotationalStiffnessZ { get; set; }
    }
}
