// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLogical defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLogical : EbInstanceModel.LOGICAL
    {
        public IfcLogical() { }
        public IfcLogical(int value) : base(value) { }
    }
}
