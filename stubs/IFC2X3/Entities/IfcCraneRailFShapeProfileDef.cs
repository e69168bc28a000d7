// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCraneRailFShapeProfileDef entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCraneRailFShapeProfileDef : IfcParameterizedProfileDef
    {
        public IfcPositiveLengthMeasure OverallHeight { get; set; }
        public IfcPositiveLengthMeasure HeadWidth { get; set; }
        public IfcPositiveLengthMeasure Radius { get; set; }
        public IfcPositiveLengthMeasure HeadDepth2 { get; set; }
        public IfcPositiveLengthMeasure HeadDepth3 { get; set; }
        public IfcPositiveLengthMeasure WebThickness { get; set; }
        public IfcPositiveLengthMeasure BaseDepth1 { get; set; }
        public IfcPositiveLengthMeasure BaseDepth2 { get; set; }
        public IfcPositiveLengthMeasure CentreOfGravityInY { get; set; }
    }
}
