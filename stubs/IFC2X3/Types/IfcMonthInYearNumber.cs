// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMonthInYearNumber defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMonthInYearNumber : EbInstanceModel.INTEGER
    {
        public IfcMonthInYearNumber() { }
        public IfcMonthInYearNumber(int value) : base(value) { }
    }
}
