// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRepresentation entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRepresentation : EbInstanceModel.P21Instance
    {
        public IfcRepresentationContext ContextOfItems { get; set; }
        public IfcLabel RepresentationIdentifier { get; set; }
        public IfcLabel RepresentationType { get; set; }
        public List<IfcRepresentationItem> Items { get; set; } = new List<IfcRepresentationItem>();
    }
}
