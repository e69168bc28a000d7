// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcGeometricRepresentationSubContext entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcGeometricRepresentationSubContext : IfcGeometricRepresentationContext
    {
        public IfcGeometricRepresentationContext ParentContext { get; set; }
        public IfcPositiveRatioMeasure TargetScale { get; set; }
        public IfcGeometricProjectionEnum TargetView { get; set; }
        public IfcLabel UserDefinedTargetView { get; set; }
    }
}
