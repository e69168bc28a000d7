// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcApproval entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcApproval : EbInstanceModel.P21Instance
    {
        public IfcText Description { get; set; }
        public IfcDateTimeSelect ApprovalDateTime { get; set; }
        public IfcLabel ApprovalStatus { get; set; }
        public IfcLabel ApprovalLevel { get; set; }
        public IfcText ApprovalQualifier { get; set; }
        public IfcLabel Name { get; set; }
        public IfcIdentifier Identifier { get; set; }
    }
}
