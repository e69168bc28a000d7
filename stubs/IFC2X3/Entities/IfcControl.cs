// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcControl entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcControl : IfcObject
    {
        public List<IfcRelAssignsToControl> Controls { get; set; } = new List<IfcRelAssignsToControl>();
    }
}
