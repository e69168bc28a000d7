// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCartesianTransformationOperator entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCartesianTransformationOperator : IfcGeometricRepresentationItem
    {
        public IfcDirection Axis1 { get; set; }
        public IfcDirection Axis2 { get; set; }
        public IfcCartesianPoint LocalOrigin { get; set; }
        public EbInstanceModel.REAL Scale { get; set; }
    }
}
