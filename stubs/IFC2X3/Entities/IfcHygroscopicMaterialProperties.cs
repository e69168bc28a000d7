// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcHygroscopicMaterialProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcHygroscopicMaterialProperties : IfcMaterialProperties
    {
        public IfcPositiveRatioMeasure UpperVaporResistanceFactor { get; set; }
        public IfcPositiveRatioMeasure LowerVaporResistanceFactor { get; set; }
        public IfcIsothermalMoistureCapacityMeasure IsothermalMoistureCapacity { get; set; }
        public IfcVaporPermeabilityMeasure VaporPermeability { get; set; }
        public IfcMoistureDiffusivityMeasure MoistureDiffusivity { get; set; }
    }
}
