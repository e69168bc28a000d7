// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcHeatingValueMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcHeatingValueMeasure : EbInstanceModel.REAL
    {
        public IfcHeatingValueMeasure() { }
        public IfcHeatingValueMeasure(double value) : base(value) { }
    }
}
