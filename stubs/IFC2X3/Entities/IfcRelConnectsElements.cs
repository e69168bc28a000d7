// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelConnectsElements entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelConnectsElements : IfcRelConnects
    {
        public IfcConnectionGeometry ConnectionGeometry { get; set; }
        public IfcElement RelatingElement { get; set; }
        public IfcElement RelatedElement { get; set; }
    }
}
