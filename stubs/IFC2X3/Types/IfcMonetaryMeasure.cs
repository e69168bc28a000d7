// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMonetaryMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMonetaryMeasure : EbInstanceModel.REAL
    {
        public IfcMonetaryMeasure() { }
        public IfcMonetaryMeasure(double value) : base(value) { }
    }
}
