// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMassPerLengthMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMassPerLengthMeasure : EbInstanceModel.REAL
    {
        public IfcMassPerLengthMeasure() { }
        public IfcMassPerLengthMeasure(double value) : base(value) { }
    }
}
