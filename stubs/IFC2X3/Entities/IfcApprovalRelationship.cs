// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcApprovalRelationship entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcApprovalRelationship : EbInstanceModel.P21Instance
    {
        public IfcApproval RelatedApproval { get; set; }
        public IfcApproval RelatingApproval { get; set; }
        public IfcText Description { get; set; }
        public IfcLabel Name { get; set; }
    }
}
