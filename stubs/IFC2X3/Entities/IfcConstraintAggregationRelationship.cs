// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcConstraintAggregationRelationship entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcConstraintAggregationRelationship : EbInstanceModel.P21Instance
    {
        public IfcLabel Name { get; set; }
        public IfcText Description { get; set; }
        public IfcConstraint RelatingConstraint { get; set; }
        public List<IfcConstraint> RelatedConstraints { get; set; } = new List<IfcConstraint>();
        public IfcLogicalOperatorEnum LogicalAggregator { get; set; }
    }
}
