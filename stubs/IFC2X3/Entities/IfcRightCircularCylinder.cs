// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRightCircularCylinder entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRightCircularCylinder : IfcCsgPrimitive3D
    {
        public IfcPositiveLengthMeasure Height { get; set; }
        public IfcPositiveLengthMeasure Radius { get; set; }
    }
}
