// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcConstraint entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcConstraint : EbInstanceModel.P21Instance
    {
        public IfcLabel Name { get; set; }
        public IfcText Description { get; set; }
        public IfcConstraintEnum ConstraintGrade { get; set; }
        public IfcLabel ConstraintSource { get; set; }
        public IfcActorSelect CreatingActor { get; set; }
        public IfcDateTimeSelect CreationTime { get; set; }
        public IfcLabel UserDefinedGrade { get; set; }
    }
}
