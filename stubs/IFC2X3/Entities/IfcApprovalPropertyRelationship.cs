// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcApprovalPropertyRelationship entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcApprovalPropertyRelationship : EbInstanceModel.P21Instance
    {
        public List<IfcProperty> ApprovedProperties { get; set; } = new List<IfcProperty>();
        public IfcApproval Approval { get; set; }
    }
}
