// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcIdentifier defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcIdentifier : EbInstanceModel.STRING
    {
        public IfcIdentifier() { }
        public IfcIdentifier(string value) : base(value) { }
    }
}
