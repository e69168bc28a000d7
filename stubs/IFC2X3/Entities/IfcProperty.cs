// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcProperty entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcProperty : EbInstanceModel.P21Instance
    {
        public IfcIdentifier Name { get; set; }
        public IfcText Description { get; set; }
    }
}
