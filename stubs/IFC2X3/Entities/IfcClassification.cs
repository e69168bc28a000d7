// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcClassification entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcClassification : EbInstanceModel.P21Instance
    {
        public IfcLabel Source { get; set; }
        public IfcLabel Edition { get; set; }
        public IfcCalendarDate EditionDate { get; set; }
        public IfcLabel Name { get; set; }
    }
}
