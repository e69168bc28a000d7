// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPolygonalBoundedHalfSpace entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPolygonalBoundedHalfSpace : IfcHalfSpaceSolid
    {
        public IfcAxis2Placement3D Position { get; set; }
        public IfcBoundedCurve PolygonalBoundary { get; set; }
    }
}
