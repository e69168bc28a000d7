// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcAreaMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcAreaMeasure : EbInstanceModel.REAL
    {
        public IfcAreaMeasure() { }
        public IfcAreaMeasure(double value) : base(value) { }
    }
}
