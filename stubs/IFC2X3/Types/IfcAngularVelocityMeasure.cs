// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAngularVelocityMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcAngularVelocityMeasure : EbInstanceModel.REAL
    {
        public IfcAngularVelocityMeasure() { }
        public IfcAngularVelocityMeasure(double value) : base(value) { }
    }
}
