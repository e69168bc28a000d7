// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelConnectsStructuralElement entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelConnectsStructuralElement : IfcRelConnects
    {
        public IfcElement RelatingElement { get; set; }
        public IfcStructuralMember RelatedStructuralMember { get; set; }
    }
}
