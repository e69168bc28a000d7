// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPresentableText defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPresentableText : EbInstanceModel.STRING
    {
        public IfcPresentableText() { }
        public IfcPresentableText(string value) : base(value) { }
    }
}
