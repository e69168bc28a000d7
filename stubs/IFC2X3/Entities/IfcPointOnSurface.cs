// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPointOnSurface entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPointOnSurface : IfcPoint
    {
        public IfcSurface BasisSurface { get; set; }
        public IfcParameterValue PointParameterU { get; set; }
        public IfcParameterValue PointParameterV { get; set; }
    }
}
