// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcVaporPermeabilityMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcVaporPermeabilityMeasure : EbInstanceModel.REAL
    {
        public IfcVaporPermeabilityMeasure() { }
        public IfcVaporPermeabilityMeasure(double value) : base(value) { }
    }
}
