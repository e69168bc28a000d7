// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPresentationLayerAssignment entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPresentationLayerAssignment : EbInstanceModel.P21Instance
    {
        public IfcLabel Name { get; set; }
        public IfcText Description { get; set; }
        public List<IfcLayeredItem> AssignedItems { get; set; } = new List<IfcLayeredItem>();
        public IfcIdentifier Identifier { get; set; }
    }
}
