// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcForceMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcForceMeasure : EbInstanceModel.REAL
    {
        public IfcForceMeasure() { }
        public IfcForceMeasure(double value) : base(value) { }
    }
}
