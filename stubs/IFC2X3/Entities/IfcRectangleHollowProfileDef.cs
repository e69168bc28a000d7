// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRectangleHollowProfileDef entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRectangleHollowProfileDef : IfcRectangleProfileDef
    {
        public IfcPositiveLengthMeasure WallThickness { get; set; }
        public IfcPositiveLengthMeasure InnerFilletRadius { get; set; }
        public IfcPositiveLengthMeasure OuterFilletRadius { get; set; }
    }
}
