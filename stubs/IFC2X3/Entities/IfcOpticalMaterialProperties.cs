// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcOpticalMaterialProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcOpticalMaterialProperties : IfcMaterialProperties
    {
        public IfcPositiveRatioMeasure VisibleTransmittance { get; set; }
        public IfcPositiveRatioMeasure SolarTransmittance { get; set; }
        public IfcPositiveRatioMeasure ThermalIrTransmittance { get; set; }
        public IfcPositiveRatioMeasure ThermalIrEmissivityBack { get; set; }
        public IfcPositiveRatioMeasure ThermalIrEmissivityFront { get; set; }
        public IfcPositiveRatioMeasure VisibleReflectanceBack { get; set; }
        public IfcPositiveRatioMeasure VisibleReflectanceFront { get; set; }
        public IfcPositiveRatioMeasure SolarReflectanceFront { get; set; }
        public IfcPositiveRatioMeasure SolarReflectanceBack { get; set; }
    }
}
