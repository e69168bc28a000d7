// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcIntegerCountRateMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcIntegerCountRateMeasure : EbInstanceModel.REAL
    {
        public IfcIntegerCountRateMeasure() { }
        public IfcIntegerCountRateMeasure(double value) : base(value) { }
    }
}
