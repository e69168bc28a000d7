// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTimeMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTimeMeasure : EbInstanceModel.REAL
    {
        public IfcTimeMeasure() { }
        public IfcTimeMeasure(double value) : base(value) { }
    }
}
