// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLocalPlacement entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLocalPlacement : IfcObjectPlacement
    {
        public IfcObjectPlacement PlacementRelTo { get; set; }
        public IfcAxis2Placement RelativePlacement { get; set; }
    }
}
