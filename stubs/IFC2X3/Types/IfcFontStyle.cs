// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFontStyle defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcFontStyle : EbInstanceModel.STRING
    {
        public IfcFontStyle() { }
        public IfcFontStyle(string value) : base(value) { }
    }
}
