// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRotationalFrequencyMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRotationalFrequencyMeasure : EbInstanceModel.REAL
    {
        public IfcRotationalFrequencyMeasure() { }
        public IfcRotationalFrequencyMeasure(double value) : base(value) { }
    }
}
