// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcProxy entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcProxy : IfcProduct
    {
        public IfcObjectTypeEnum ProxyType { get; set; }
        public IfcLabel Tag { get; set; }
    }
}
