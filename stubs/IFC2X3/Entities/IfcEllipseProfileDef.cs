// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcEllipseProfileDef entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcEllipseProfileDef : IfcParameterizedProfileDef
    {
        public IfcPositiveLengthMeasure SemiAxis1 { get; set; }
        public IfcPositiveLengthMeasure SemiAxis2 { get; set; }
    }
}
