// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTrapeziumProfileDef entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTrapeziumProfileDef : IfcParameterizedProfileDef
    {
        public IfcPositiveLengthMeasure BottomXDim { get; set; }
        public IfcPositiveLengthMeasure TopXDim { get; set; }
        public IfcPositiveLengthMeasure YDim { get; set; }
        public IfcLengthMeasure TopXOffset { get; set; }
    }
}
