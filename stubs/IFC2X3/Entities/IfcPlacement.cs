// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPlacement entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPlacement : IfcGeometricRepresentationItem
    {
        public IfcCartesianPoint Location { get; set; }
    }
}
