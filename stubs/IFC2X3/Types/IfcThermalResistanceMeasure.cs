// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcThermalResistanceMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcThermalResistanceMeasure : EbInstanceModel.REAL
    {
        public IfcThermalResistanceMeasure() { }
        public IfcThermalResistanceMeasure(double value) : base(value) { }
    }
}
