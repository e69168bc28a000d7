// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAppliedValueRelationship entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcAppliedValueRelationship : EbInstanceModel.P21Instance
    {
        public IfcAppliedValue ComponentOfTotal { get; set; }
        public List<IfcAppliedValue> Components { get; set; } = new List<IfcAppliedValue>();
        public IfcArithmeticOperatorEnum ArithmeticOperator { get; set; }
        public IfcLabel Name { get; set; }
        public IfcText Description { get; set; }
    }
}
