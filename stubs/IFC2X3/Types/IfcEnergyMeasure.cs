// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcEnergyMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcEnergyMeasure : EbInstanceModel.REAL
    {
        public IfcEnergyMeasure() { }
        public IfcEnergyMeasure(double value) : base(value) { }
    }
}
