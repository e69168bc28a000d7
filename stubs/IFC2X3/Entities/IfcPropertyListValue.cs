// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPropertyListValue entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPropertyListValue : IfcSimpleProperty
    {
        public List<IfcValue> ListValues { get; set; } = new List<IfcValue>();
        public IfcUnit Unit { get; set; }
    }
}
