// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelAssigns entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelAssigns : IfcRelationship
    {
        public List<IfcObjectDefinition> RelatedObjects { get; set; } = new List<IfcObjectDefinition>();
        public IfcObjectTypeEnum RelatedObjectsType { get; set; }
    }
}
