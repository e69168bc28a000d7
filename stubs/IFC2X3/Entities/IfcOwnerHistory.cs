// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcOwnerHistory entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcOwnerHistory : EbInstanceModel.P21Instance
    {
        public IfcPersonAndOrganization OwningUser { get; set; }
        public IfcApplication OwningApplication { get; set; }
        public IfcStateEnum State { get; set; }
        public IfcChangeActionEnum ChangeAction { get; set; }
        public IfcTimeStamp LastModifiedDate { get; set; }
        public IfcPersonAndOrganization LastModifyingUser { get; set; }
        public IfcApplication LastModifyingApplication { get; set; }
        public IfcTimeStamp CreationDate { get; set; }
    }
}
