// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcIlluminanceMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcIlluminanceMeasure : EbInstanceModel.REAL
    {
        public IfcIlluminanceMeasure() { }
        public IfcIlluminanceMeasure(double value) : base(value) { }
    }
}
