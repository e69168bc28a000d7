// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcRelInteractionRequirements entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcRelInteractionRequirements : IfcRelConnects
    {
        public IfcCountMeasure DailyInteraction { get; set; }
        public IfcNormalisedRatioMeasure ImportanceRating { get; set; }
        public IfcSpatialStructureElement LocationOfInteraction { get; set; }
        public IfcSpaceProgram RelatedSpaceProgram { get; set; }
        public IfcSpaceProgram RelatingSpaceProgram { get; set; }
    }
}
