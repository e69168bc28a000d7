// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLabel defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLabel : EbInstanceModel.STRING
    {
        public IfcLabel() { }
        public IfcLabel(string value) : base(value) { }
    }
}
