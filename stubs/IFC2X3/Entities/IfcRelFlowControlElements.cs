// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelFlowControlElements entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelFlowControlElements : IfcRelConnects
    {
        public List<IfcDistributionControlElement> RelatedControlElements { get; set; } = new List<IfcDistributionControlElement>();
        public IfcDistributionFlowElement RelatingFlowElement { get; set; }
    }
}
