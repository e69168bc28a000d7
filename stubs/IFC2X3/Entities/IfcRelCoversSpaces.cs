// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelCoversSpaces entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelCoversSpaces : IfcRelConnects
    {
        public IfcSpace RelatedSpace { get; set; }
        public List<IfcCovering> RelatedCoverings { get; set; } = new List<IfcCovering>();
    }
}
