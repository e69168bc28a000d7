// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPropertySet entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPropertySet : IfcPropertySetDefinition
    {
        public List<IfcProperty> HasProperties { get; set; } = new List<IfcProperty>();
    }
}
