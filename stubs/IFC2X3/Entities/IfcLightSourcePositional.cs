// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLightSourcePositional entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLightSourcePositional : IfcLightSource
    {
        public IfcCartesianPoint Position { get; set; }
        public IfcPositiveLengthMeasure Radius { get; set; }
        public IfcReal ConstantAttenuation { get; set; }
        public IfcReal DistanceAttenuation { get; set; }
        public IfcReal QuadricAttenuation { get; set; }
    }
}
