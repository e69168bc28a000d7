// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcActorRole entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcActorRole : EbInstanceModel.P21Instance
    {
        public IfcRoleEnum Role { get; set; }
        public IfcLabel UserDefinedRole { get; set; }
        public IfcText Description { get; set; }
    }
}
