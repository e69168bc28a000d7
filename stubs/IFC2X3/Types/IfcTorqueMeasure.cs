// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcTorqueMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcTorqueMeasure : EbInstanceModel.REAL
    {
        public IfcTorqueMeasure() { }
        public IfcTorqueMeasure(double value) : base(value) { }
    }
}
