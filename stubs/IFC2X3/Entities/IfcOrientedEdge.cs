// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcOrientedEdge entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcOrientedEdge : IfcEdge
    {
        public IfcEdge EdgeElement { get; set; }
        public EbInstanceModel.BOOLEAN Orientation { get; set; }
    }
}
