// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcDoseEquivalentMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcDoseEquivalentMeasure : EbInstanceModel.REAL
    {
        public IfcDoseEquivalentMeasure() { }
        public IfcDoseEquivalentMeasure(double value) : base(value) { }
    }
}
