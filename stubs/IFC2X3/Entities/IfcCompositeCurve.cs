// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCompositeCurve entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCompositeCurve : IfcBoundedCurve
    {
        public List<IfcCompositeCurveSegment> Segments { get; set; } = new List<IfcCompositeCurveSegment>();
        public EbInstanceModel.LOGICAL SelfIntersect { get; set; }
    }
}
