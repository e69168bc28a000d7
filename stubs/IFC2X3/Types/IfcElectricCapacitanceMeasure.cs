// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElectricCapacitanceMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcElectricCapacitanceMeasure : EbInstanceModel.REAL
    {
        public IfcElectricCapacitanceMeasure() { }
        public IfcElectricCapacitanceMeasure(double value) : base(value) { }
    }
}
