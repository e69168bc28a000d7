// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCalendarDate entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCalendarDate : EbInstanceModel.P21Instance
    {
        public IfcDayInMonthNumber DayComponent { get; set; }
        public IfcMonthInYearNumber MonthComponent { get; set; }
        public IfcYearNumber YearComponent { get; set; }
    }
}
