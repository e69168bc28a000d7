// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDistributionChamberElementType entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDistributionChamberElementType : IfcDistributionFlowElementType
    {
        public IfcDistributionChamberElementTypeEnum PredefinedType { get; set; }
    }
}
