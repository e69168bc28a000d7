// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcThermalTransmittanceMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcThermalTransmittanceMeasure : EbInstanceModel.REAL
    {
        public IfcThermalTransmittanceMeasure() { }
        public IfcThermalTransmittanceMeasure(double value) : base(value) { }
    }
}
