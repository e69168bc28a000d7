// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcClassificationItemRelationship entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcClassificationItemRelationship : EbInstanceModel.P21Instance
    {
        public IfcClassificationItem RelatingItem { get; set; }
        public List<IfcClassificationItem> RelatedItems { get; set; } = new List<IfcClassificationItem>();
    }
}
