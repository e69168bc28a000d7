// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPowerMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPowerMeasure : EbInstanceModel.REAL
    {
        public IfcPowerMeasure() { }
        public IfcPowerMeasure(double value) : base(value) { }
    }
}
