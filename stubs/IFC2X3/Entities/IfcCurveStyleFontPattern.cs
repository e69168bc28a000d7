// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCurveStyleFontPattern entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCurveStyleFontPattern : EbInstanceModel.P21Instance
    {
        public IfcLengthMeasure VisibleSegmentLength { get; set; }
        public IfcPositiveLengthMeasure InvisibleSegmentLength { get; set; }
    }
}
