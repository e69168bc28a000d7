// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTextTransformation defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTextTransformation : EbInstanceModel.STRING
    {
        public IfcTextTransformation() { }
        public IfcTextTransformation(string value) : base(value) { }
    }
}
