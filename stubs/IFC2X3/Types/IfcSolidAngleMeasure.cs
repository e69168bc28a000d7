// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSolidAngleMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSolidAngleMeasure : EbInstanceModel.REAL
    {
        public IfcSolidAngleMeasure() { }
        public IfcSolidAngleMeasure(double value) : base(value) { }
    }
}
