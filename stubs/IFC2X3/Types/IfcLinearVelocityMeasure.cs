// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLinearVelocityMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLinearVelocityMeasure : EbInstanceModel.REAL
    {
        public IfcLinearVelocityMeasure() { }
        public IfcLinearVelocityMeasure(double value) : base(value) { }
    }
}
