// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRevolvedAreaSolid entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRevolvedAreaSolid : IfcSweptAreaSolid
    {
        public IfcAxis1Placement Axis { get; set; }
        public IfcPlaneAngleMeasure Angle { get; set; }
    }
}
