// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcClassificationItem entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcClassificationItem : EbInstanceModel.P21Instance
    {
        public IfcClassificationNotationFacet Notation { get; set; }
        public IfcClassification ItemOf { get; set; }
        public IfcLabel Title { get; set; }
    }
}
