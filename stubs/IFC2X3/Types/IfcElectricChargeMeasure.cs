// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElectricChargeMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcElectricChargeMeasure : EbInstanceModel.REAL
    {
        public IfcElectricChargeMeasure() { }
        public IfcElectricChargeMeasure(double value) : base(value) { }
    }
}
