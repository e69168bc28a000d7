// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCShapeProfileDef entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCShapeProfileDef : IfcParameterizedProfileDef
    {
        public IfcPositiveLengthMeasure Depth { get; set; }
        public IfcPositiveLengthMeasure Width { get; set; }
        public IfcPositiveLengthMeasure WallThickness { get; set; }
        public IfcPositiveLengthMeasure Girth { get; set; }
        public IfcPositiveLengthMeasure InternalFilletRadius { get; set; }
        public IfcPositiveLengthMeasure CentreOfGravityInX { get; set; }
    }
}
