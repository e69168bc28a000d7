// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDateAndTime entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDateAndTime : EbInstanceModel.P21Instance
    {
        public IfcCalendarDate DateComponent { get; set; }
        public IfcLocalTime TimeComponent { get; set; }
    }
}
