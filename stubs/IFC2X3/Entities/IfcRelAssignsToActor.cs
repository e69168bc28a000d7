// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelAssignsToActor entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelAssignsToActor : IfcRelAssigns
    {
        public IfcActor RelatingActor { get; set; }
        public IfcActorRole ActingRole { get; set; }
    }
}
