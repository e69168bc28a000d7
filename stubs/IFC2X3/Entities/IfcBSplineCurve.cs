// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcBSplineCurve entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcBSplineCurve : IfcBoundedCurve
    {
        public EbInstanceModel.INTEGER Degree { get; set; }
        public List<IfcCartesianPoint> ControlPointsList { get; set; } = new List<IfcCartesianPoint>();
        public IfcBSplineCurveForm CurveForm { get; set; }
        public EbInstanceModel.LOGICAL ClosedCurve { get; set; }
        public EbInstanceModel.LOGICAL SelfIntersect { get; set; }
    }
}
