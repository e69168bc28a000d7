// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMechanicalSteelMaterialProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMechanicalSteelMaterialProperties : IfcMechanicalMaterialProperties
    {
        public IfcPressureMeasure YieldStress { get; set; }
        public IfcPressureMeasure UltimateStress { get; set; }
        public IfcPositiveRatioMeasure UltimateStrain { get; set; }
        public IfcModulusOfElasticityMeasure HardeningModule { get; set; }
        public IfcPressureMeasure ProportionalStress { get; set; }
        public IfcPositiveRatioMeasure PlasticStrain { get; set; }
        public List<IfcRelaxation> Relaxations { get; set; } = new List<IfcRelaxation>();
    }
}
