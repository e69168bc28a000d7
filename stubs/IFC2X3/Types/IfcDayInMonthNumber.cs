// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDayInMonthNumber defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDayInMonthNumber : EbInstanceModel.INTEGER
    {
        public IfcDayInMonthNumber() { }
        public IfcDayInMonthNumber(int value) : base(value) { }
    }
}
