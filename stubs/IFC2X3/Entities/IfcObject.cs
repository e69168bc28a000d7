// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcObject entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcObject : IfcObjectDefinition
    {
        public IfcLabel ObjectType { get; set; }
        public List<IfcRelDefines> IsDefinedBy { get; set; } = new List<IfcRelDefines>();
    }
}
