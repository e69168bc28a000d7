// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelSequence entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelSequence : IfcRelConnects
    {
        public IfcProcess RelatingProcess { get; set; }
        public IfcProcess RelatedProcess { get; set; }
        public IfcTimeMeasure TimeLag { get; set; }
        public IfcSequenceEnum SequenceType { get; set; }
    }
}
