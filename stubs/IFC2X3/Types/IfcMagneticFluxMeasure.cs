// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMagneticFluxMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMagneticFluxMeasure : EbInstanceModel.REAL
    {
        public IfcMagneticFluxMeasure() { }
        public IfcMagneticFluxMeasure(double value) : base(value) { }
    }
}
