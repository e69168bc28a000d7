// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcObjectDefinition entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcObjectDefinition : IfcRoot
    {
        public List<IfcRelAssigns> HasAssignments { get; set; } = new List<IfcRelAssigns>();
        public List<IfcRelDecomposes> IsDecomposedBy { get; set; } = new List<IfcRelDecomposes>();
        public List<IfcRelDecomposes> Decomposes { get; set; } = new List<IfcRelDecomposes>();
        public List<IfcRelAssociates> HasAssociations { get; set; } = new List<IfcRelAssociates>();
    }
}
