// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFace entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcFace : IfcTopologicalRepresentationItem
    {
        public List<IfcFaceBound> Bounds { get; set; } = new List<IfcFaceBound>();
    }
}
