// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStructuralLoadPlanarForce entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcStructuralLoadPlanarForce : IfcStructuralLoadStatic
    {
        public IfcPlanarForceMeasure PlanarForceX { get; set; }
        public IfcPlanarForceMeasure PlanarForceY { get; set; }
        public IfcPlanarForceMeasure PlanarForceZ { get; set; }
    }
}
