// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDistributionControlElement entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDistributionControlElement : IfcDistributionElement
    {
        public IfcIdentifier ControlElementId { get; set; }
    }
}
