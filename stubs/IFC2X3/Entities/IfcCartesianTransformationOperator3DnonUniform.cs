// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCartesianTransformationOperator3DnonUniform entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCartesianTransformationOperator3DnonUniform : IfcCartesianTransformationOperator3D
    {
        public EbInstanceModel.REAL Scale2 { get; set; }
        public EbInstanceModel.REAL Scale3 { get; set; }
    }
}
