// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcClassificationItem entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcClassificationItem : EbInstanceModel.P21Instance
    {
        public IfcClassificationNotationFacet Notation { get; set; }
        public IfcClassification ItemOf { get; set; }
        public IfcLabel Title { get; set; }
        public List<IfcClassificationItemRelationship> IsClassifiedItemIn { get; set; } = new List<IfcClassificationItemRelationship>();
        public List<IfcClassificationItemRelationship> IsClassifyingItemIn { get; set; } = new List<IfcClassificationItemRelationship>();
    }
}
