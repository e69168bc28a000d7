// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcWindowLiningProperties entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcWindowLiningProperties : IfcPropertySetDefinition
    {
        public IfcPositiveLengthMeasure LiningDepth { get; set; }
        public IfcPositiveLengthMeasure LiningThickness { get; set; }
        public IfcPositiveLengthMeasure TransomThickness { get; set; }
        public IfcPositiveLengthMeasure MullionThickness { get; set; }
        public IfcNormalisedRatioMeasure FirstTransomOffset { get; set; }
        public IfcNormalisedRatioMeasure SecondTransomOffset { get; set; }
        public IfcNormalisedRatioMeasure FirstMullionOffset { get; set; }
        public IfcNormalisedRatioMeasure SecondMullionOffset { get; set; }
        public IfcShapeAspect ShapeAspectStyle { get; set; }
    }
}
