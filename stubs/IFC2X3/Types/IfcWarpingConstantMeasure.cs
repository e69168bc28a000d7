// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcWarpingConstantMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcWarpingConstantMeasure : EbInstanceModel.REAL
    {
        public IfcWarpingConstantMeasure() { }
        public IfcWarpingConstantMeasure(double value) : base(value) { }
    }
}
