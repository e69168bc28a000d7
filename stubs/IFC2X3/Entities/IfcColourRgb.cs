// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcColourRgb entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcColourRgb : IfcColourSpecification
    {
        public IfcNormalisedRatioMeasure Red { get; set; }
        public IfcNormalisedRatioMeasure Green { get; set; }
        public IfcNormalisedRatioMeasure Blue { get; set; }
    }
}
