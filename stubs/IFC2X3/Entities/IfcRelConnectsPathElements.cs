// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelConnectsPathElements entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelConnectsPathElements : IfcRelConnectsElements
    {
        public List<EbInstanceModel.INTEGER> RelatingPriorities { get; set; } = new List<EbInstanceModel.INTEGER>();
        public List<EbInstanceModel.INTEGER> RelatedPriorities { get; set; } = new List<EbInstanceModel.INTEGER>();
        public IfcConnectionTypeEnum RelatedConnectionType { get; set; }
        public IfcConnectionTypeEnum RelatingConnectionType { get; set; }
    }
}
