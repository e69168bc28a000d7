// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcBooleanResult entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcBooleanResult : IfcGeometricRepresentationItem
    {
        public IfcBooleanOperator Operator { get; set; }
        public IfcBooleanOperand FirstOperand { get; set; }
        public IfcBooleanOperand SecondOperand { get; set; }
    }
}
