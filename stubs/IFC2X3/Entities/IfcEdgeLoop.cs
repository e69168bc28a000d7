// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcEdgeLoop entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcEdgeLoop : IfcLoop
    {
        public List<IfcOrientedEdge> EdgeList { get; set; } = new List<IfcOrientedEdge>();
    }
}
