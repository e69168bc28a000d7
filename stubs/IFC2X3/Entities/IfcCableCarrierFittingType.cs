// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCableCarrierFittingType entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCableCarrierFittingType : IfcFlowFittingType
    {
        public IfcCableCarrierFittingTypeEnum PredefinedType { get; set; }
    }
}
