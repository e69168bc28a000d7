// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRoof entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRoof : IfcBuildingElement
    {
        public IfcRoofTypeEnum ShapeType { get; set; }
    }
}
