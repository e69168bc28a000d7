// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcEdge entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcEdge : IfcTopologicalRepresentationItem
    {
        public IfcVertex EdgeStart { get; set; }
        public IfcVertex EdgeEnd { get; set; }
    }
}
