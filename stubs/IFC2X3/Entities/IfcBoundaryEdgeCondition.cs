// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcBoundaryEdgeCondition entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcBoundaryEdgeCondition : IfcBoundaryCondition
    {
        public IfcModulusOfLinearSubgradeReactionMeasure LinearStiffnessByLengthX { get; set; }
        public IfcModulusOfLinearSubgradeReactionMeasure LinearStiffnessByLengthY { get; set; }
        public IfcModulusOfLinearSubgradeReactionMeasure LinearStiffnessByLengthZ { get; set; }
        public IfcModulusOfRotationalSubgradeReactionMeasure RotationalStiffnessByLengthX { get; set; }
        public IfcModulusOfRotationalSubgradeReactionMeasure RotationalStiffnessByLengthY { get; set; }
        public IfcModulusOfRotationalSubgradeReactionMeasure RotationalStiffnessByLengthZ { get; set; }
    }
}
