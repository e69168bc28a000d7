// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTypeObject entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTypeObject : IfcObjectDefinition
    {
        public IfcLabel ApplicableOccurrence { get; set; }
        public List<IfcPropertySetDefinition> HasPropertySets { get; set; } = new List<IfcPropertySetDefinition>();
    }
}
