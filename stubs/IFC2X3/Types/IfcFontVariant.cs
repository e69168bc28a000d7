// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFontVariant defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcFontVariant : EbInstanceModel.STRING
    {
        public IfcFontVariant() { }
        public IfcFontVariant(string value) : base(value) { }
    }
}
