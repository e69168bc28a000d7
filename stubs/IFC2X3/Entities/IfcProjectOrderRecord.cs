// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcProjectOrderRecord entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcProjectOrderRecord : IfcControl
    {
        public List<IfcRelAssignsToProjectOrder> Records { get; set; } = new List<IfcRelAssignsToProjectOrder>();
        public IfcProjectOrderRecordTypeEnum PredefinedType { get; set; }
    }
}
