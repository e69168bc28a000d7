// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMagneticFluxDensityMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMagneticFluxDensityMeasure : EbInstanceModel.REAL
    {
        public IfcMagneticFluxDensityMeasure() { }
        public IfcMagneticFluxDensityMeasure(double value) : base(value) { }
    }
}
