// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcProjectOrder entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcProjectOrder : IfcControl
    {
        public IfcIdentifier ID { get; set; }
        public IfcProjectOrderTypeEnum PredefinedType { get; set; }
        public IfcLabel Status { get; set; }
    }
}
