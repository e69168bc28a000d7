// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcUShapeProfileDef entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcUShapeProfileDef : IfcParameterizedProfileDef
    {
        public IfcPositiveLengthMeasure Depth { get; set; }
        public IfcPositiveLengthMeasure FlangeWidth { get; set; }
        public IfcPositiveLengthMeasure WebThickness { get; set; }
        public IfcPositiveLengthMeasure FlangeThickness { get; set; }
        public IfcPositiveLengthMeasure FilletRadius { get; set; }
        public IfcPositiveLengthMeasure EdgeRadius { get; set; }
        public IfcPlaneAngleMeasure FlangeSlope { get; set; }
        public IfcPositiveLengthMeasure CentreOfGravityInX { get; set; }
    }
}
