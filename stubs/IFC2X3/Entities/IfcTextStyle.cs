// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTextStyle entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTextStyle : IfcPresentationStyle
    {
        public IfcCharacterStyleSelect TextCharacterAppearance { get; set; }
        public IfcTextStyleSelect TextStyle { get; set; }
        public IfcTextFontSelect TextFontStyle { get; set; }
    }
}
