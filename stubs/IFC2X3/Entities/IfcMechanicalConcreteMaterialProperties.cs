// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMechanicalConcreteMaterialProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMechanicalConcreteMaterialProperties : IfcMechanicalMaterialProperties
    {
        public IfcPressureMeasure CompressiveStrength { get; set; }
        public IfcPositiveLengthMeasure MaxAggregateSize { get; set; }
        public IfcText AdmixturesDescription { get; set; }
        public IfcText Workability { get; set; }
        public IfcNormalisedRatioMeasure ProtectivePoreRatio { get; set; }
        public IfcText WaterImpermeability { get; set; }
    }
}
