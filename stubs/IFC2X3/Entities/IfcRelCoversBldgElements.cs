// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelCoversBldgElements entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelCoversBldgElements : IfcRelConnects
    {
        public IfcElement RelatingBuildingElement { get; set; }
        public List<IfcCovering> RelatedCoverings { get; set; } = new List<IfcCovering>();
    }
}
