// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcHourInDay defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcHourInDay : EbInstanceModel.INTEGER
    {
        public IfcHourInDay() { }
        public IfcHourInDay(int value) : base(value) { }
    }
}
