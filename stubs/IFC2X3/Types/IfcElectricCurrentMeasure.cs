// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcElectricCurrentMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcElectricCurrentMeasure : EbInstanceModel.REAL
    {
        public IfcElectricCurrentMeasure() { }
        public IfcElectricCurrentMeasure(double value) : base(value) { }
    }
}
