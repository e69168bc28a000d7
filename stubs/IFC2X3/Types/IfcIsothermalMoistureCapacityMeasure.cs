// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcIsothermalMoistureCapacityMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcIsothermalMoistureCapacityMeasure : EbInstanceModel.REAL
    {
        public IfcIsothermalMoistureCapacityMeasure() { }
        public IfcIsothermalMoistureCapacityMeasure(double value) : base(value) { }
    }
}
