// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLightSourceSpot entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLightSourceSpot : IfcLightSourcePositional
    {
        public IfcDirection Orientation { get; set; }
        public IfcReal ConcentrationExponent { get; set; }
        public IfcPositivePlaneAngleMeasure SpreadAngle { get; set; }
        public IfcPositivePlaneAngleMeasure BeamWidthAngle { get; set; }
    }
}
