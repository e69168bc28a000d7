// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSpecificHeatCapacityMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSpecificHeatCapacityMeasure : EbInstanceModel.REAL
    {
        public IfcSpecificHeatCapacityMeasure() { }
        public IfcSpecificHeatCapacityMeasure(double value) : base(value) { }
    }
}
