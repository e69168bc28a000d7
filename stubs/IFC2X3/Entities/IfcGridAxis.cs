// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcGridAxis entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcGridAxis : EbInstanceModel.P21Instance
    {
        public IfcLabel AxisTag { get; set; }
        public IfcCurve AxisCurve { get; set; }
        public IfcBoolean SameSense { get; set; }
        public List<IfcGrid> PartOfW { get; set; } = new List<IfcGrid>();
        public List<IfcGrid> PartOfV { get; set; } = new List<IfcGrid>();
        public List<IfcGrid> PartOfU { get; set; } = new List<IfcGrid>();
        public List<IfcVirtualGridIntersection> HasIntersections { get; set; } = new List<IfcVirtualGridIntersection>();
    }
}
