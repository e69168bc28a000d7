// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMomentOfInertiaMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMomentOfInertiaMeasure : EbInstanceModel.REAL
    {
        public IfcMomentOfInertiaMeasure() { }
        public IfcMomentOfInertiaMeasure(double value) : base(value) { }
    }
}
