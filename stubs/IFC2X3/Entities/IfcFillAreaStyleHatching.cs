// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFillAreaStyleHatching entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcFillAreaStyleHatching : IfcGeometricRepresentationItem
    {
        public IfcCurveStyle HatchLineAppearance { get; set; }
        public IfcHatchLineDistanceSelect StartOfNextHatchLine { get; set; }
        public IfcCartesianPoint PointOfReferenceHatchLine { get; set; }
        public IfcCartesianPoint PatternStart { get; set; }
        public IfcPlaneAngleMeasure HatchLineAngle { get; set; }
    }
}
