// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCostSchedule entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCostSchedule : IfcControl
    {
        public IfcActorSelect SubmittedBy { get; set; }
        public IfcActorSelect PreparedBy { get; set; }
        public IfcDateTimeSelect SubmittedOn { get; set; }
        public IfcLabel Status { get; set; }
        public List<IfcActorSelect> TargetUsers { get; set; } = new List<IfcActorSelect>();
        public IfcDateTimeSelect UpdateDate { get; set; }
        public IfcIdentifier ID { get; set; }
        public IfcCostScheduleTypeEnum PredefinedType { get; set; }
    }
}
