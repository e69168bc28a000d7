// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSlippageConnectionCondition entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSlippageConnectionCondition : IfcStructuralConnectionCondition
    {
        public IfcLengthMeasure SlippageX { get; set; }
        public IfcLengthMeasure SlippageY { get; set; }
        public IfcLengthMeasure SlippageZ { get; set; }
    }
}
