// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElectricResistanceMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcElectricResistanceMeasure : EbInstanceModel.REAL
    {
        public IfcElectricResistanceMeasure() { }
        public IfcElectricResistanceMeasure(double value) : base(value) { }
    }
}
