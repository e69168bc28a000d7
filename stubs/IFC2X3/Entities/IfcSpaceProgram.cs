// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSpaceProgram entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSpaceProgram : IfcControl
    {
        public IfcIdentifier SpaceProgramIdentifier { get; set; }
        public IfcAreaMeasure MaxRequiredArea { get; set; }
        public IfcAreaMeasure MinRequiredArea { get; set; }
        public IfcSpatialStructureElement RequestedLocation { get; set; }
        public IfcAreaMeasure StandardRequiredArea { get; set; }
        public List<IfcRelInteractionRequirements> HasInteractionReqsFrom { get; set; } = new List<IfcRelInteractionRequirements>();
        public List<IfcRelInteractionRequirements> HasInteractionReqsTo { get; set; } = new List<IfcRelInteractionRequirements>();
    }
}
