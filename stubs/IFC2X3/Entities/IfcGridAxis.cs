// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcGridAxis entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcGridAxis : EbInstanceModel.P21Instance
    {
        public IfcLabel AxisTag { get; set; }
        public IfcCurve AxisCurve { get; set; }
        public IfcBoolean SameSense { get; set; }
    }
}
