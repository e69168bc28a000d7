// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAxis2Placement2D entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcAxis2Placement2D : IfcPlacement
    {
        public IfcDirection RefDirection { get; set; }
    }
}
