// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPerson entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPerson : EbInstanceModel.P21Instance
    {
        public IfcIdentifier Id { get; set; }
        public IfcLabel FamilyName { get; set; }
        public IfcLabel GivenName { get; set; }
        public List<IfcLabel> MiddleNames { get; set; } = new List<IfcLabel>();
        public List<IfcLabel> PrefixTitles { get; set; } = new List<IfcLabel>();
        public List<IfcLabel> SuffixTitles { get; set; } = new List<IfcLabel>();
        public List<IfcActorRole> Roles { get; set; } = new List<IfcActorRole>();
        public List<IfcAddress> Addresses { get; set; } = new List<IfcAddress>();
    }
}
