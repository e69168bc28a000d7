// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcConstraintClassificationRelationship entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcConstraintClassificationRelationship : EbInstanceModel.P21Instance
    {
        public IfcConstraint ClassifiedConstraint { get; set; }
        public List<IfcClassificationNotationSelect> RelatedClassifications { get; set; } = new List<IfcClassificationNotationSelect>();
    }
}
