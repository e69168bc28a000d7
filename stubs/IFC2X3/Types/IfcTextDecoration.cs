// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTextDecoration defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTextDecoration : EbInstanceModel.STRING
    {
        public IfcTextDecoration() { }
        public IfcTextDecoration(string value) : base(value) { }
    }
}
