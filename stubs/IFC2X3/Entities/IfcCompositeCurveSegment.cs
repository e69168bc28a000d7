// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCompositeCurveSegment entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCompositeCurveSegment : IfcGeometricRepresentationItem
    {
        public IfcTransitionCode Transition { get; set; }
        public EbInstanceModel.BOOLEAN SameSense { get; set; }
        public IfcCurve ParentCurve { get; set; }
    }
}
