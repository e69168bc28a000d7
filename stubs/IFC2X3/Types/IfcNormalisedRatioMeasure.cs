// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcNormalisedRatioMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcNormalisedRatioMeasure : EbInstanceModel.REAL
    {
        public IfcNormalisedRatioMeasure() { }
        public IfcNormalisedRatioMeasure(double value) : base(value) { }
    }
}
