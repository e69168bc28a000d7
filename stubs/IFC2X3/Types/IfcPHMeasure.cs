// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPHMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPHMeasure : EbInstanceModel.REAL
    {
        public IfcPHMeasure() { }
        public IfcPHMeasure(double value) : base(value) { }
    }
}
