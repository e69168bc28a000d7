// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLinearForceMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLinearForceMeasure : EbInstanceModel.REAL
    {
        public IfcLinearForceMeasure() { }
        public IfcLinearForceMeasure(double value) : base(value) { }
    }
}
