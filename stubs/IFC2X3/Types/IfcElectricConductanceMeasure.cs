// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElectricConductanceMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcElectricConductanceMeasure : EbInstanceModel.REAL
    {
        public IfcElectricConductanceMeasure() { }
        public IfcElectricConductanceMeasure(double value) : base(value) { }
    }
}
