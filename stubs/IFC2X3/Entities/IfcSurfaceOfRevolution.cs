// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSurfaceOfRevolution entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSurfaceOfRevolution : IfcSweptSurface
    {
        public IfcAxis1Placement AxisPosition { get; set; }
    }
}
