// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPropertyBoundedValue entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPropertyBoundedValue : IfcSimpleProperty
    {
        public IfcValue UpperBoundValue { get; set; }
        public IfcValue LowerBoundValue { get; set; }
        public IfcUnit Unit { get; set; }
    }
}
