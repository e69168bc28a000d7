// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLinearMomentMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLinearMomentMeasure : EbInstanceModel.REAL
    {
        public IfcLinearMomentMeasure() { }
        public IfcLinearMomentMeasure(double value) : base(value) { }
    }
}
