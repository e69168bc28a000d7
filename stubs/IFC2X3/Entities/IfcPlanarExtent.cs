// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPlanarExtent entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPlanarExtent : IfcGeometricRepresentationItem
    {
        public IfcLengthMeasure SizeInX { get; set; }
        public IfcLengthMeasure SizeInY { get; set; }
    }
}
