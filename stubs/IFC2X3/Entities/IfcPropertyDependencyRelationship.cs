// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPropertyDependencyRelationship entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPropertyDependencyRelationship : EbInstanceModel.P21Instance
    {
        public IfcProperty DependingProperty { get; set; }
        public IfcProperty DependantProperty { get; set; }
        public IfcLabel Name { get; set; }
        public IfcText Description { get; set; }
        public IfcText Expression { get; set; }
    }
}
