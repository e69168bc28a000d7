// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSphere entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSphere : IfcCsgPrimitive3D
    {
        public IfcPositiveLengthMeasure Radius { get; set; }
    }
}
