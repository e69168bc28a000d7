// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRepresentationMap entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRepresentationMap : EbInstanceModel.P21Instance
    {
        public IfcAxis2Placement MappingOrigin { get; set; }
        public IfcRepresentation MappedRepresentation { get; set; }
    }
}
