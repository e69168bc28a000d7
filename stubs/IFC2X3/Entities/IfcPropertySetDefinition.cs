// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPropertySetDefinition entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPropertySetDefinition : IfcPropertyDefinition
    {
        public List<IfcRelDefinesByProperties> PropertyDefinitionOf { get; set; } = new List<IfcRelDefinesByProperties>();
        public List<IfcTypeObject> DefinesType { get; set; } = new List<IfcTypeObject>();
    }
}
