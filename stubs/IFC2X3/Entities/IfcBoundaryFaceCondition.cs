// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcBoundaryFaceCondition entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcBoundaryFaceCondition : IfcBoundaryCondition
    {
        public IfcModulusOfSubgradeReactionMeasure LinearStiffnessByAreaX { get; set; }
        public IfcModulusOfSubgradeReactionMeasure LinearStiffnessByAreaY { get; set; }
        public IfcModulusOfSubgradeReactionMeasure LinearStiffnessByAreaZ { get; set; }
    }
}
