// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTendon entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTendon : IfcReinforcingElement
    {
        public IfcTendonTypeEnum PredefinedType { get; set; }
        public IfcPositiveLengthMeasure NominalDiameter { get; set; }
        public IfcAreaMeasure CrossSectionArea { get; set; }
        public IfcForceMeasure TensionForce { get; set; }
        public IfcPressureMeasure PreStress { get; set; }
        public IfcNormalisedRatioMeasure FrictionCoefficient { get; set; }
        public IfcPositiveLengthMeasure AnchorageSlip { get; set; }
        public IfcPositiveLengthMeasure MinCurvatureRadius { get; set; }
    }
}
