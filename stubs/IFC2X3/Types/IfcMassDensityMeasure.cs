// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMassDensityMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMassDensityMeasure : EbInstanceModel.REAL
    {
        public IfcMassDensityMeasure() { }
        public IfcMassDensityMeasure(double value) : base(value) { }
    }
}
