// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMassMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMassMeasure : EbInstanceModel.REAL
    {
        public IfcMassMeasure() { }
        public IfcMassMeasure(double value) : base(value) { }
    }
}
