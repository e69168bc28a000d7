// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElementarySurface entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcElementarySurface : IfcSurface
    {
        public IfcAxis2Placement3D Position { get; set; }
    }
}
