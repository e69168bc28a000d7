// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPositivePlaneAngleMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPositivePlaneAngleMeasure : EbInstanceModel.REAL
    {
        public IfcPositivePlaneAngleMeasure() { }
        public IfcPositivePlaneAngleMeasure(double value) : base(value) { }
    }
}
