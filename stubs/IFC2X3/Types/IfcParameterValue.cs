// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcParameterValue defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcParameterValue : EbInstanceModel.REAL
    {
        public IfcParameterValue() { }
        public IfcParameterValue(double value) : base(value) { }
    }
}
