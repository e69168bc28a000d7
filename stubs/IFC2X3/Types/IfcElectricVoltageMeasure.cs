// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElectricVoltageMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcElectricVoltageMeasure : EbInstanceModel.REAL
    {
        public IfcElectricVoltageMeasure() { }
        public IfcElectricVoltageMeasure(double value) : base(value) { }
    }
}
