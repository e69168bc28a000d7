// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcProductRepresentation entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcProductRepresentation : EbInstanceModel.P21Instance
    {
        public IfcLabel Name { get; set; }
        public IfcText Description { get; set; }
        public List<IfcRepresentation> Representations { get; set; } = new List<IfcRepresentation>();
    }
}
