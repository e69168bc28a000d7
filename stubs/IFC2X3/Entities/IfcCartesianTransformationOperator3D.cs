// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCartesianTransformationOperator3D entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCartesianTransformationOperator3D : IfcCartesianTransformationOperator
    {
        public IfcDirection Axis3 { get; set; }
    }
}
