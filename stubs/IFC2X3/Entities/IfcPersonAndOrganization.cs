// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPersonAndOrganization entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPersonAndOrganization : EbInstanceModel.P21Instance
    {
        public IfcPerson ThePerson { get; set; }
        public IfcOrganization TheOrganization { get; set; }
        public List<IfcActorRole> Roles { get; set; } = new List<IfcActorRole>();
    }
}
