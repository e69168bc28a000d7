// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcProcess entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcProcess : IfcObject
    {
        public List<IfcRelAssignsToProcess> OperatesOn { get; set; } = new List<IfcRelAssignsToProcess>();
        public List<IfcRelSequence> IsSuccessorFrom { get; set; } = new List<IfcRelSequence>();
        public List<IfcRelSequence> IsPredecessorTo { get; set; } = new List<IfcRelSequence>();
    }
}
