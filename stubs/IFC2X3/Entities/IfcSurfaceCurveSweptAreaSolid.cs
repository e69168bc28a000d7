// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSurfaceCurveSweptAreaSolid entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSurfaceCurveSweptAreaSolid : IfcSweptAreaSolid
    {
        public IfcCurve Directrix { get; set; }
        public IfcParameterValue StartParam { get; set; }
        public IfcParameterValue EndParam { get; set; }
        public IfcSurface ReferenceSurface { get; set; }
    }
}
