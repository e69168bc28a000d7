// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcApprovalActorRelationship entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcApprovalActorRelationship : EbInstanceModel.P21Instance
    {
        public IfcActorSelect Actor { get; set; }
        public IfcApproval Approval { get; set; }
        public IfcActorRole Role { get; set; }
    }
}
