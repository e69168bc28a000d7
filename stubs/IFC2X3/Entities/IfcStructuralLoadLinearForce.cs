// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStructuralLoadLinearForce entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcStructuralLoadLinearForce : IfcStructuralLoadStatic
    {
        public IfcLinearForceMeasure LinearForceX { get; set; }
        public IfcLinearForceMeasure LinearForceY { get; set; }
        public IfcLinearForceMeasure LinearForceZ { get; set; }
        public IfcLinearMomentMeasure LinearMomentX { get; set; }
        public IfcLinearMomentMeasure LinearMomentY { get; set; }
        public IfcLinearMomentMeasure LinearMomentZ { get; set; }
    }
}
