// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTemperatureGradientMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTemperatureGradientMeasure : EbInstanceModel.REAL
    {
        public IfcTemperatureGradientMeasure() { }
        public IfcTemperatureGradientMeasure(double value) : base(value) { }
    }
}
