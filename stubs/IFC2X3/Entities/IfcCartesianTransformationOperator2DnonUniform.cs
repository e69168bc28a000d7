// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCartesianTransformationOperator2DnonUniform entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCartesianTransformationOperator2DnonUniform : IfcCartesianTransformationOperator2D
    {
        public EbInstanceModel.REAL Scale2 { get; set; }
    }
}
