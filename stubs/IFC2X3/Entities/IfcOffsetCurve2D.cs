// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcOffsetCurve2D entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcOffsetCurve2D : IfcCurve
    {
        public IfcCurve BasisCurve { get; set; }
        public IfcLengthMeasure Distance { get; set; }
        public EbInstanceModel.LOGICAL SelfIntersect { get; set; }
    }
}
