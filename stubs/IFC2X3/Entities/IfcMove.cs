// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcMove entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcMove : IfcTask
    {
        public IfcSpatialStructureElement MoveFrom { get; set; }
        public IfcSpatialStructureElement MoveTo { get; set; }
        public List<IfcText> PunchList { get; set; } = new List<IfcText>();
    }
}
