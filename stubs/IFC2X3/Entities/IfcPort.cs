// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPort entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPort : IfcProduct
    {
        public IfcRelConnectsPortToElement ContainedIn { get; set; }
        public List<IfcRelConnectsPorts> ConnectedFrom { get; set; } = new List<IfcRelConnectsPorts>();
        public List<IfcRelConnectsPorts> ConnectedTo { get; set; } = new List<IfcRelConnectsPorts>();
    }
}
