// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTimeSeriesSchedule entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTimeSeriesSchedule : IfcControl
    {
        public List<IfcDateTimeSelect> ApplicableDates { get; set; } = new List<IfcDateTimeSelect>();
        public IfcTimeSeriesScheduleTypeEnum TimeSeriesScheduleType { get; set; }
        public IfcTimeSeries TimeSeries { get; set; }
    }
}
