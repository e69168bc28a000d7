// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcCountMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcCountMeasure : EbInstanceModel.REAL
    {
        public IfcCountMeasure() { }
        public IfcCountMeasure(double value) : base(value) { }
    }
}
