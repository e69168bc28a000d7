// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPropertyEnumeration entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPropertyEnumeration : EbInstanceModel.P21Instance
    {
        public IfcLabel Name { get; set; }
        public List<IfcValue> EnumerationValues { get; set; } = new List<IfcValue>();
        public IfcUnit Unit { get; set; }
    }
}
