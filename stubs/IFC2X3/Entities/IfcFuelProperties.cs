// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFuelProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcFuelProperties : IfcMaterialProperties
    {
        public IfcThermodynamicTemperatureMeasure CombustionTemperature { get; set; }
        public IfcPositiveRatioMeasure CarbonContent { get; set; }
        public IfcHeatingValueMeasure LowerHeatingValue { get; set; }
        public IfcHeatingValueMeasure HigherHeatingValue { get; set; }
    }
}
