// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFontWeight defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcFontWeight : EbInstanceModel.STRING
    {
        public IfcFontWeight() { }
        public IfcFontWeight(string value) : base(value) { }
    }
}
