// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRightCircularCone entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRightCircularCone : IfcCsgPrimitive3D
    {
        public IfcPositiveLengthMeasure Height { get; set; }
        public IfcPositiveLengthMeasure BottomRadius { get; set; }
    }
}
