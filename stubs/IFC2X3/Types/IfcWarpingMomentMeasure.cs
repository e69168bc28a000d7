// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcWarpingMomentMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcWarpingMomentMeasure : EbInstanceModel.REAL
    {
        public IfcWarpingMomentMeasure() { }
        public IfcWarpingMomentMeasure(double value) : base(value) { }
    }
}
