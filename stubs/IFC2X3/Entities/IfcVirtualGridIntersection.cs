// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcVirtualGridIntersection entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcVirtualGridIntersection : EbInstanceModel.P21Instance
    {
        public List<IfcGridAxis> IntersectingAxes { get; set; } = new List<IfcGridAxis>();
        public List<IfcLengthMeasure> OffsetDistances { get; set; } = new List<IfcLengthMeasure>();
    }
}
