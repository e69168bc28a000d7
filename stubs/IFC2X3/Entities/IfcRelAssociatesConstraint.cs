// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelAssociatesConstraint entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelAssociatesConstraint : IfcRelAssociates
    {
        public IfcLabel Intent { get; set; }
        public IfcConstraint RelatingConstraint { get; set; }
    }
}
