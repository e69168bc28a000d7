// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelVoidsElement entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelVoidsElement : IfcRelConnects
    {
        public IfcElement RelatingBuildingElement { get; set; }
        public IfcFeatureElementSubtraction RelatedOpeningElement { get; set; }
    }
}
