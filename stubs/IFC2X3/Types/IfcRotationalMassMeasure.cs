// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRotationalMassMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRotationalMassMeasure : EbInstanceModel.REAL
    {
        public IfcRotationalMassMeasure() { }
        public IfcRotationalMassMeasure(double value) : base(value) { }
    }
}
