// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDoorLiningProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDoorLiningProperties : IfcPropertySetDefinition
    {
        public IfcPositiveLengthMeasure LiningDepth { get; set; }
        public IfcPositiveLengthMeasure LiningThickness { get; set; }
        public IfcPositiveLengthMeasure ThresholdDepth { get; set; }
        public IfcPositiveLengthMeasure ThresholdThickness { get; set; }
        public IfcPositiveLengthMeasure TransomThickness { get; set; }
        public IfcLengthMeasure TransomOffset { get; set; }
        public IfcLengthMeasure LiningOffset { get; set; }
        public IfcLengthMeasure ThresholdOffset { get; set; }
        public IfcPositiveLengthMeasure CasingThickness { get; set; }
        public IfcPositiveLengthMeasure CasingDepth { get; set; }
        public IfcShapeAspect ShapeAspectStyle { get; set; }
    }
}
