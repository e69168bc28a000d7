// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcSurfaceStyleLighting entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcSurfaceStyleLighting : EbInstanceModel.P21Instance
    {
        public IfcColourRgb DiffuseTransmissionColour { get; set; }
        public IfcColourRgb DiffuseReflectionColour { get; set; }
        public IfcColourRgb TransmissionColour { get; set; }
        public IfcColourRgb ReflectanceColour { get; set; }
    }
}
