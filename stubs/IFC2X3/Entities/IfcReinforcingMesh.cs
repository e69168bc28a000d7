// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcReinforcingMesh entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcReinforcingMesh : IfcReinforcingElement
    {
        public IfcPositiveLengthMeasure MeshLength { get; set; }
        public IfcPositiveLengthMeasure MeshWidth { get; set; }
        public IfcPositiveLengthMeasure LongitudinalBarNominalDiameter { get; set; }
        public IfcPositiveLengthMeasure TransverseBarNominalDiameter { get; set; }
        public IfcAreaMeasure LongitudinalBarCrossSectionArea { get; set; }
        public IfcAreaMeasure TransverseBarCrossSectionArea { get; set; }
        public IfcPositiveLengthMeasure LongitudinalBarSpacing { get; set; }
        public IfcPositiveLengthMeasure TransverseBarSpacing { get; set; }
    }
}
