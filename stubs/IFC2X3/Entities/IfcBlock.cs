// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcBlock entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcBlock : IfcCsgPrimitive3D
    {
        public IfcPositiveLengthMeasure XLength { get; set; }
        public IfcPositiveLengthMeasure YLength { get; set; }
        public IfcPositiveLengthMeasure ZLength { get; set; }
    }
}
