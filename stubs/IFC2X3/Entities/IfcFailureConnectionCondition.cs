// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcFailureConnectionCondition entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcFailureConnectionCondition : IfcStructuralConnectionCondition
    {
        public IfcForceMeasure TensionFailureX { get; set; }
        public IfcForceMeasure TensionFailureY { get; set; }
        public IfcForceMeasure TensionFailureZ { get; set; }
        public IfcForceMeasure CompressionFailureX { get; set; }
        public IfcForceMeasure CompressionFailureY { get; set; }
        public IfcForceMeasure CompressionFailureZ { get; set; }
    }
}
