// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelConnectsPorts entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelConnectsPorts : IfcRelConnects
    {
        public IfcPort RelatingPort { get; set; }
        public IfcPort RelatedPort { get; set; }
        public IfcElement RealizingElement { get; set; }
    }
}
