// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPropertyConstraintRelationship entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPropertyConstraintRelationship : EbInstanceModel.P21Instance
    {
        public IfcConstraint RelatingConstraint { get; set; }
        public List<IfcProperty> RelatedProperties { get; set; } = new List<IfcProperty>();
        public IfcLabel Name { get; set; }
        public IfcText Description { get; set; }
    }
}
