// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCurveStyle entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCurveStyle : IfcPresentationStyle
    {
        public IfcCurveFontOrScaledCurveFontSelect CurveFont { get; set; }
        public IfcSizeSelect CurveWidth { get; set; }
        public IfcColour CurveColour { get; set; }
    }
}
