// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcVolumetricFlowRateMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcVolumetricFlowRateMeasure : EbInstanceModel.REAL
    {
        public IfcVolumetricFlowRateMeasure() { }
        public IfcVolumetricFlowRateMeasure(double value) : base(value) { }
    }
}
