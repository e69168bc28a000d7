// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPlaneAngleMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPlaneAngleMeasure : EbInstanceModel.REAL
    {
        public IfcPlaneAngleMeasure() { }
        public IfcPlaneAngleMeasure(double value) : base(value) { }
    }
}
