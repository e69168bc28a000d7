// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcThermalExpansionCoefficientMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcThermalExpansionCoefficientMeasure : EbInstanceModel.REAL
    {
        public IfcThermalExpansionCoefficientMeasure() { }
        public IfcThermalExpansionCoefficientMeasure(double value) : base(value) { }
    }
}
