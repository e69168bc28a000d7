// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLocalTime entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLocalTime : EbInstanceModel.P21Instance
    {
        public IfcHourInDay HourComponent { get; set; }
        public IfcMinuteInHour MinuteComponent { get; set; }
        public IfcSecondInMinute SecondComponent { get; set; }
        public IfcCoordinatedUniversalTimeOffset Zone { get; set; }
        public IfcDaylightSavingHour DaylightSavingOffset { get; set; }
    }
}
