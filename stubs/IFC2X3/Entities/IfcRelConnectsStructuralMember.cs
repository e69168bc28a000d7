// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelConnectsStructuralMember entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelConnectsStructuralMember : IfcRelConnects
    {
        public IfcStructuralMember RelatingStructuralMember { get; set; }
        public IfcStructuralConnection RelatedStructuralConnection { get; set; }
        public IfcBoundaryCondition AppliedCondition { get; set; }
        public IfcStructuralConnectionCondition AdditionalConditions { get; set; }
        public IfcLengthMeasure SupportedLength { get; set; }
        public IfcAxis2Placement3D ConditionCoordinateSystem { get; set; }
    }
}
