// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcExternalReference entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcExternalReference : EbInstanceModel.P21Instance
    {
        public IfcLabel Location { get; set; }
        public IfcIdentifier ItemReference { get; set; }
        public IfcLabel Name { get; set; }
    }
}
