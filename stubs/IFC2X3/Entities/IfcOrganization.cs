// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcOrganization entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcOrganization : EbInstanceModel.P21Instance
    {
        public IfcIdentifier Id { get; set; }
        public IfcLabel Name { get; set; }
        public IfcText Description { get; set; }
        public List<IfcActorRole> Roles { get; set; } = new List<IfcActorRole>();
        public List<IfcAddress> Addresses { get; set; } = new List<IfcAddress>();
    }
}
