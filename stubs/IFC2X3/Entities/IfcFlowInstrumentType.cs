// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFlowInstrumentType entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcFlowInstrumentType : IfcDistributionControlElementType
    {
        public IfcFlowInstrumentTypeEnum PredefinedType { get; set; }
    }
}
