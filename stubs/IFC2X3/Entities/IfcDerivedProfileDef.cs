// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDerivedProfileDef entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDerivedProfileDef : IfcProfileDef
    {
        public IfcProfileDef ParentProfile { get; set; }
        public IfcCartesianTransformationOperator2D Operator { get; set; }
        public IfcLabel Label { get; set; }
    }
}
