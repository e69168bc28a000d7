// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRepresentationContext entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRepresentationContext : EbInstanceModel.P21Instance
    {
        public IfcLabel ContextIdentifier { get; set; }
        public IfcLabel ContextType { get; set; }
    }
}
