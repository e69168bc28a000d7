// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcLightSource entity (explicit attributes, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcLightSource : IfcGeometricRepresentationItem
    {
        public IfcLabel Name { get; set; }
        public IfcColourRgb LightColour { get; set; }
        public IfcNormalisedRatioMeasure AmbientIntensity { get; set; }
        public IfcNormalisedRatioMeasure Intensity { get; set; }
    }
}
