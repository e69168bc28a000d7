// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcColourSpecification entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcColourSpecification : EbInstanceModel.P21Instance
    {
        public IfcLabel Name { get; set; }
    }
}
