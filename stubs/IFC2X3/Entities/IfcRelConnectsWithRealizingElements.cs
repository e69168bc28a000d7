// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelConnectsWithRealizingElements entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelConnectsWithRealizingElements : IfcRelConnectsElements
    {
        public List<IfcElement> RealizingElements { get; set; } = new List<IfcElement>();
        public IfcLabel ConnectionType { get; set; }
    }
}
