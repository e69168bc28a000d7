// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcText defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcText : EbInstanceModel.STRING
    {
        public IfcText() { }
        public IfcText(string value) : base(value) { }
    }
}
