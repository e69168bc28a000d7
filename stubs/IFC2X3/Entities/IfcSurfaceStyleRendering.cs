// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSurfaceStyleRendering entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSurfaceStyleRendering : IfcSurfaceStyleShading
    {
        public IfcNormalisedRatioMeasure Transparency { get; set; }
        public IfcColourOrFactor DiffuseColour { get; set; }
        public IfcColourOrFactor TransmissionColour { get; set; }
        public IfcColourOrFactor DiffuseTransmissionColour { get; set; }
        public IfcColourOrFactor ReflectionColour { get; set; }
        public IfcColourOrFactor SpecularColour { get; set; }
        public IfcSpecularHighlightSelect SpecularHighlight { get; set; }
        public IfcReflectanceMethodEnum ReflectanceMethod { get; set; }
    }
}
