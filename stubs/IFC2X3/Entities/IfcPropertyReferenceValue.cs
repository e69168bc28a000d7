// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPropertyReferenceValue entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPropertyReferenceValue : IfcSimpleProperty
    {
        public IfcLabel UsageName { get; set; }
        public IfcObjectReferenceSelect PropertyReference { get; set; }
    }
}
