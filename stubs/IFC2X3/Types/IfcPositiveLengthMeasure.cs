// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPositiveLengthMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPositiveLengthMeasure : EbInstanceModel.REAL
    {
        public IfcPositiveLengthMeasure() { }
        public IfcPositiveLengthMeasure(double value) : base(value) { }
    }
}
