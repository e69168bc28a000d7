// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcStyledItem entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcStyledItem : IfcRepresentationItem
    {
        public IfcRepresentationItem Item { get; set; }
        public List<IfcPresentationStyleAssignment> Styles { get; set; } = new List<IfcPresentationStyleAssignment>();
        public IfcLabel Name { get; set; }
    }
}
