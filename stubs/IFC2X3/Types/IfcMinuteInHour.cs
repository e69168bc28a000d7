// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMinuteInHour defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMinuteInHour : EbInstanceModel.INTEGER
    {
        public IfcMinuteInHour() { }
        public IfcMinuteInHour(int value) : base(value) { }
    }
}
