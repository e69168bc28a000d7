// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStructuralSteelProfileProperties entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcStructuralSteelProfileProperties : IfcStructuralProfileProperties
    {
        public IfcAreaMeasure ShearAreaZ { get; set; }
        public IfcAreaMeasure ShearAreaY { get; set; }
        public IfcPositiveRatioMeasure PlasticShapeFactorY { get; set; }
        public IfcPositiveRatioMeasure PlasticShapeFactorZ { get; set; }
    }
}
