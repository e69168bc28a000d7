// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRectangularPyramid entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRectangularPyramid : IfcCsgPrimitive3D
    {
        public IfcPositiveLengthMeasure XLength { get; set; }
        public IfcPositiveLengthMeasure YLength { get; set; }
        public IfcPositiveLengthMeasure Height { get; set; }
    }
}
