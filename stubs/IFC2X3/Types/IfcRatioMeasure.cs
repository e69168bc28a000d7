// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRatioMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRatioMeasure : EbInstanceModel.REAL
    {
        public IfcRatioMeasure() { }
        public IfcRatioMeasure(double value) : base(value) { }
    }
}
