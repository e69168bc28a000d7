// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTextStyleForDefinedFont entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTextStyleForDefinedFont : EbInstanceModel.P21Instance
    {
        public IfcColour Colour { get; set; }
        public IfcColour BackgroundColour { get; set; }
    }
}
