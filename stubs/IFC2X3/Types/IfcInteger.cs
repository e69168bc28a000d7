// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcInteger defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcInteger : EbInstanceModel.INTEGER
    {
        public IfcInteger() { }
        public IfcInteger(int value) : base(value) { }
    }
}
