// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcClassificationNotation entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcClassificationNotation : EbInstanceModel.P21Instance
    {
        public List<IfcClassificationNotationFacet> NotationFacets { get; set; } = new List<IfcClassificationNotationFacet>();
    }
}
