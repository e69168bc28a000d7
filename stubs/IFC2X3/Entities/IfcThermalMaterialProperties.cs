// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcThermalMaterialProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcThermalMaterialProperties : IfcMaterialProperties
    {
        public IfcSpecificHeatCapacityMeasure SpecificHeatCapacity { get; set; }
        public IfcThermodynamicTemperatureMeasure BoilingPoint { get; set; }
        public IfcThermodynamicTemperatureMeasure FreezingPoint { get; set; }
        public IfcThermalConductivityMeasure ThermalConductivity { get; set; }
    }
}
