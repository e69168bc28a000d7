// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCurveBoundedPlane entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCurveBoundedPlane : IfcBoundedSurface
    {
        public IfcPlane BasisSurface { get; set; }
        public IfcCurve OuterBoundary { get; set; }
        public List<IfcCurve> InnerBoundaries { get; set; } = new List<IfcCurve>();
    }
}
