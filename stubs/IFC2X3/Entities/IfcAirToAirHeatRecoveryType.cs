// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAirToAirHeatRecoveryType entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcAirToAirHeatRecoveryType : IfcEnergyConversionDeviceType
    {
        public IfcAirToAirHeatRecoveryTypeEnum PredefinedType { get; set; }
    }
}
