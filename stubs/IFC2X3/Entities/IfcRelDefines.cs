// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelDefines entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelDefines : IfcRelationship
    {
        public List<IfcObject> RelatedObjects { get; set; } = new List<IfcObject>();
    }
}
