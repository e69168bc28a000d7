// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelAssignsToControl entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelAssignsToControl : IfcRelAssigns
    {
        public IfcControl RelatingControl { get; set; }
    }
}
