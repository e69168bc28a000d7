// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcInductanceMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcInductanceMeasure : EbInstanceModel.REAL
    {
        public IfcInductanceMeasure() { }
        public IfcInductanceMeasure(double value) : base(value) { }
    }
}
