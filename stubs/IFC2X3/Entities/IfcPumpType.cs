// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPumpType entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPumpType : IfcFlowMovingDeviceType
    {
        public IfcPumpTypeEnum PredefinedType { get; set; }
    }
}
