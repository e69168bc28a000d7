// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcScheduleTimeControl entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    /// <summary>
    /// Holds an IfcScheduleTimeControl's start, finish, duration, float and completion values as
    /// plain auto-properties; nothing here derives one value from another or checks any of them.
    /// </summary>
    public class IfcScheduleTimeControl : IfcControl
    {
        public IfcDateTimeSelect ActualStart { get; set; }
        public IfcDateTimeSelect EarlyStart { get; set; }
        public IfcDateTimeSelect LateStart { get; set; }
        public IfcDateTimeSelect ScheduleStart { get; set; }
        public IfcDateTimeSelect ActualFinish { get; set; }
        public IfcDateTimeSelect EarlyFinish { get; set; }
        public IfcDateTimeSelect LateFinish { get; set; }
        public IfcDateTimeSelect ScheduleFinish { get; set; }
        public IfcTimeMeasure ScheduleDuration { get; set; }
        public IfcTimeMeasure ActualDuration { get; set; }
        public IfcTimeMeasure RemainingTime { get; set; }
        public IfcTimeMeasure FreeFloat { get; set; }
        public IfcTimeMeasure TotalFloat { get; set; }
        public EbInstanceModel.BOOLEAN IsCritical { get; set; }
        public IfcDateTimeSelect StatusTime { get; set; }
        public IfcTimeMeasure StartFloat { get; set; }
        public IfcTimeMeasure FinishFloat { get; set; }
        public IfcPositiveRatioMeasure Completion { get; set; }
    }
}
