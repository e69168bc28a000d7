// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLuminousFluxMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLuminousFluxMeasure : EbInstanceModel.REAL
    {
        public IfcLuminousFluxMeasure() { }
        public IfcLuminousFluxMeasure(double value) : base(value) { }
    }
}
