// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLengthMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLengthMeasure : EbInstanceModel.REAL
    {
        public IfcLengthMeasure() { }
        public IfcLengthMeasure(double value) : base(value) { }
    }
}
