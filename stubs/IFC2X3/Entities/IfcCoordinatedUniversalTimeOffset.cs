// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCoordinatedUniversalTimeOffset entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCoordinatedUniversalTimeOffset : EbInstanceModel.P21Instance
    {
        public IfcHourInDay HourOffset { get; set; }
        public IfcMinuteInHour MinuteOffset { get; set; }
        public IfcAheadOrBehind Sense { get; set; }
    }
}
