// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcOrganizationRelationship entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcOrganizationRelationship : EbInstanceModel.P21Instance
    {
        public IfcLabel Name { get; set; }
        public IfcText Description { get; set; }
        public IfcOrganization RelatingOrganization { get; set; }
        public List<IfcOrganization> RelatedOrganizations { get; set; } = new List<IfcOrganization>();
    }
}
