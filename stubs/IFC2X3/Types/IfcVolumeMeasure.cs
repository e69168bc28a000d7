// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcVolumeMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcVolumeMeasure : EbInstanceModel.REAL
    {
        public IfcVolumeMeasure() { }
        public IfcVolumeMeasure(double value) : base(value) { }
    }
}
