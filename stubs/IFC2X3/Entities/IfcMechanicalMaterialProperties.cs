// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMechanicalMaterialProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMechanicalMaterialProperties : IfcMaterialProperties
    {
        public IfcDynamicViscosityMeasure DynamicViscosity { get; set; }
        public IfcModulusOfElasticityMeasure YoungModulus { get; set; }
        public IfcModulusOfElasticityMeasure ShearModulus { get; set; }
        public IfcPositiveRatioMeasure PoissonRatio { get; set; }
        public IfcThermalExpansionCoefficientMeasure ThermalExpansionCoefficient { get; set; }
    }
}
