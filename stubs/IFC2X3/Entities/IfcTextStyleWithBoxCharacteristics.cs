// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTextStyleWithBoxCharacteristics entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTextStyleWithBoxCharacteristics : EbInstanceModel.P21Instance
    {
        public IfcPositiveLengthMeasure BoxHeight { get; set; }
        public IfcPositiveLengthMeasure BoxWidth { get; set; }
        public IfcPlaneAngleMeasure BoxSlantAngle { get; set; }
        public IfcPlaneAngleMeasure BoxRotateAngle { get; set; }
        public IfcSizeSelect CharacterSpacing { get; set; }
    }
}
