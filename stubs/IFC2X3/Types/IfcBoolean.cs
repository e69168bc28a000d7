// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcBoolean defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcBoolean : EbInstanceModel.BOOLEAN
    {
        public IfcBoolean() { }
        public IfcBoolean(bool value) : base(value) { }
    }
}
