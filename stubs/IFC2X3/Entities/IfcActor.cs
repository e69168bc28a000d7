// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcActor entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcActor : IfcObject
    {
        public IfcActorSelect TheActor { get; set; }
        public List<IfcRelAssignsToActor> IsActingUpon { get; set; } = new List<IfcRelAssignsToActor>();
    }
}
