// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPressureMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPressureMeasure : EbInstanceModel.REAL
    {
        public IfcPressureMeasure() { }
        public IfcPressureMeasure(double value) : base(value) { }
    }
}
