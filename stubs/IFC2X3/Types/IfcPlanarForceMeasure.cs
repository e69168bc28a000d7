// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPlanarForceMeasure defined type.
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPlanarForceMeasure : EbInstanceModel.REAL
    {
        public IfcPlanarForceMeasure() { }
        public IfcPlanarForceMeasure(double value) : base(value) { }
    }
}
