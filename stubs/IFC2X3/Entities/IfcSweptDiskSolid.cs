// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSweptDiskSolid entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSweptDiskSolid : IfcSolidModel
    {
        public IfcCurve Directrix { get; set; }
        public IfcPositiveLengthMeasure Radius { get; set; }
        public IfcPositiveLengthMeasure InnerRadius { get; set; }
        public IfcParameterValue StartParam { get; set; }
        public IfcParameterValue EndParam { get; set; }
    }
}
