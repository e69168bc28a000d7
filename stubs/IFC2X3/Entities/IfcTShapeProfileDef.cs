// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTShapeProfileDef entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTShapeProfileDef : IfcParameterizedProfileDef
    {
        public IfcPositiveLengthMeasure Depth { get; set; }
        public IfcPositiveLengthMeasure FlangeWidth { get; set; }
        public IfcPositiveLengthMeasure WebThickness { get; set; }
        public IfcPositiveLengthMeasure FlangeThickness { get; set; }
        public IfcPositiveLengthMeasure FilletRadius { get; set; }
        public IfcPositiveLengthMeasure FlangeEdgeRadius { get; set; }
        public IfcPositiveLengthMeasure WebEdgeRadius { get; set; }
        public IfcPlaneAngleMeasure WebSlope { get; set; }
        public IfcPlaneAngleMeasure FlangeSlope { get; set; }
        public IfcPositiveLengthMeasure CentreOfGravityInY { get; set; }
    }
}
