// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcConnectionPointEccentricity entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcConnectionPointEccentricity : IfcConnectionPointGeometry
    {
        public IfcLengthMeasure EccentricityInX { get; set; }
        public IfcLengthMeasure EccentricityInY { get; set; }
        public IfcLengthMeasure EccentricityInZ { get; set; }
    }
}
