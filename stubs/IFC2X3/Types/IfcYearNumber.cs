// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcYearNumber defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcYearNumber : EbInstanceModel.INTEGER
    {
        public IfcYearNumber() { }
        public IfcYearNumber(int value) : base(value) { }
    }
}
