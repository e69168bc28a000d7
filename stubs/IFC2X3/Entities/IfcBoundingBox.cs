// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcBoundingBox entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcBoundingBox : IfcGeometricRepresentationItem
    {
        public IfcCartesianPoint Corner { get; set; }
        public IfcPositiveLengthMeasure XDim { get; set; }
        public IfcPositiveLengthMeasure YDim { get; set; }
        public IfcPositiveLengthMeasure ZDim { get; set; }
    }
}
