// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcHeatExchangerType entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcHeatExchangerType : IfcEnergyConversionDeviceType
    {
        public IfcHeatExchangerTypeEnum PredefinedType { get; set; }
    }
}
