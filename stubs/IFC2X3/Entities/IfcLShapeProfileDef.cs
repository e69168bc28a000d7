// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLShapeProfileDef entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLShapeProfileDef : IfcParameterizedProfileDef
    {
        public IfcPositiveLengthMeasure Depth { get; set; }
        public IfcPositiveLengthMeasure Width { get; set; }
        public IfcPositiveLengthMeasure Thickness { get; set; }
        public IfcPositiveLengthMeasure FilletRadius { get; set; }
        public IfcPositiveLengthMeasure EdgeRadius { get; set; }
        public IfcPlaneAngleMeasure LegSlope { get; set; }
        public IfcPositiveLengthMeasure CentreOfGravityInX { get; set; }
        public IfcPositiveLengthMeasure CentreOfGravityInY { get; set; }
    }
}
