// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMassFlowRateMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMassFlowRateMeasure : EbInstanceModel.REAL
    {
        public IfcMassFlowRateMeasure() { }
        public IfcMassFlowRateMeasure(double value) : base(value) { }
    }
}
