// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPropertyEnumeratedValue entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPropertyEnumeratedValue : IfcSimpleProperty
    {
        public List<IfcValue> EnumerationValues { get; set; } = new List<IfcValue>();
        public IfcPropertyEnumeration EnumerationReference { get; set; }
    }
}
