// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelFillsElement entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelFillsElement : IfcRelConnects
    {
        public IfcOpeningElement RelatingOpeningElement { get; set; }
        public IfcElement RelatedBuildingElement { get; set; }
    }
}
