// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelDecomposes entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelDecomposes : IfcRelationship
    {
        public IfcObjectDefinition RelatingObject { get; set; }
        public List<IfcObjectDefinition> RelatedObjects { get; set; } = new List<IfcObjectDefinition>();
    }
}
