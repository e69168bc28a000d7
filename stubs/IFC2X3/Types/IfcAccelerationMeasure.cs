// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAccelerationMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcAccelerationMeasure : EbInstanceModel.REAL
    {
        public IfcAccelerationMeasure() { }
        public IfcAccelerationMeasure(double value) : base(value) { }
    }
}
