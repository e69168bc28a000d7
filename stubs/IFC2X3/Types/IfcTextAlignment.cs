// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTextAlignment defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTextAlignment : EbInstanceModel.STRING
    {
        public IfcTextAlignment() { }
        public IfcTextAlignment(string value) : base(value) { }
    }
}
