// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFrequencyMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcFrequencyMeasure : EbInstanceModel.REAL
    {
        public IfcFrequencyMeasure() { }
        public IfcFrequencyMeasure(double value) : base(value) { }
    }
}
