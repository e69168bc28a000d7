// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTask entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTask : IfcProcess
    {
        public IfcIdentifier TaskId { get; set; }
        public IfcLabel Status { get; set; }
        public IfcLabel WorkMethod { get; set; }
        public EbInstanceModel.BOOLEAN IsMilestone { get; set; }
        public EbInstanceModel.INTEGER Priority { get; set; }
    }
}
