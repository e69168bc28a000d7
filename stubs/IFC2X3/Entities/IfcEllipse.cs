// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcEllipse entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcEllipse : IfcConic
    {
        public IfcPositiveLengthMeasure SemiAxis1 { get; set; }
        public IfcPositiveLengthMeasure SemiAxis2 { get; set; }
    }
}
