// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcBoxAlignment defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcBoxAlignment : EbInstanceModel.STRING
    {
        public IfcBoxAlignment() { }
        public IfcBoxAlignment(string value) : base(value) { }
    }
}
