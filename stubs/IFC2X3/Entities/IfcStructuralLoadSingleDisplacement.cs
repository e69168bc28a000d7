// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStructuralLoadSingleDisplacement entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcStructuralLoadSingleDisplacement : IfcStructuralLoadStatic
    {
        public IfcLengthMeasure DisplacementX { get; set; }
        public IfcLengthMeasure DisplacementY { get; set; }
        public IfcLengthMeasure DisplacementZ { get; set; }
        public IfcPlaneAngleMeasure RotationalDisplacementRX { get; set; }
        public IfcPlaneAngleMeasure RotationalDisplacementRY { get; set; }
        public IfcPlaneAngleMeasure RotationalDisplacementRZ { get; set; }
    }
}
