// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDimensionCount defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDimensionCount : EbInstanceModel.INTEGER
    {
        public IfcDimensionCount() { }
        public IfcDimensionCount(int value) : base(value) { }
    }
}
