// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcProductsOfCombustionProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcProductsOfCombustionProperties : IfcMaterialProperties
    {
        public IfcSpecificHeatCapacityMeasure SpecificHeatCapacity { get; set; }
        public IfcPositiveRatioMeasure N20Content { get; set; }
        public IfcPositiveRatioMeasure COContent { get; set; }
        public IfcPositiveRatioMeasure CO2Content { get; set; }
    }
}
