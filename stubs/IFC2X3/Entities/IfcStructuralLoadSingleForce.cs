// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStructuralLoadSingleForce entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcStructuralLoadSingleForce : IfcStructuralLoadStatic
    {
        public IfcForceMeasure ForceX { get; set; }
        public IfcForceMeasure ForceY { get; set; }
        public IfcForceMeasure ForceZ { get; set; }
        public IfcTorqueMeasure MomentX { get; set; }
        public IfcTorqueMeasure MomentY { get; set; }
        public IfcTorqueMeasure MomentZ { get; set; }
    }
}
