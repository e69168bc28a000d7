// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcHeatFluxDensityMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcHeatFluxDensityMeasure : EbInstanceModel.REAL
    {
        public IfcHeatFluxDensityMeasure() { }
        public IfcHeatFluxDensityMeasure(double value) : base(value) { }
    }
}
