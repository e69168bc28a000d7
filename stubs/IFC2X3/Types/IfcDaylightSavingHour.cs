// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDaylightSavingHour defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDaylightSavingHour : EbInstanceModel.INTEGER
    {
        public IfcDaylightSavingHour() { }
        public IfcDaylightSavingHour(int value) : base(value) { }
    }
}
