// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPositiveRatioMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPositiveRatioMeasure : EbInstanceModel.REAL
    {
        public IfcPositiveRatioMeasure() { }
        public IfcPositiveRatioMeasure(double value) : base(value) { }
    }
}
