// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcThermalConductivityMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcThermalConductivityMeasure : EbInstanceModel.REAL
    {
        public IfcThermalConductivityMeasure() { }
        public IfcThermalConductivityMeasure(double value) : base(value) { }
    }
}
