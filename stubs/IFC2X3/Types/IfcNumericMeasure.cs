// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcNumericMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcNumericMeasure : EbInstanceModel.REAL
    {
        public IfcNumericMeasure() { }
        public IfcNumericMeasure(double value) : base(value) { }
    }
}
