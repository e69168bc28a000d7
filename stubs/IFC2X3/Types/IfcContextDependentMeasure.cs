// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcContextDependentMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcContextDependentMeasure : EbInstanceModel.REAL
    {
        public IfcContextDependentMeasure() { }
        public IfcContextDependentMeasure(double value) : base(value) { }
    }
}
