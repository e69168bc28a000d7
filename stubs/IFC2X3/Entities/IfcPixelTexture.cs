// Stand-in for the steel engine's early-binding IFC2X3 model: the IfcPixelTexture entity (the attributes used, EXPRESS inheritance kept).
using System.Collections.Generic;

namespace IFC2X3
{
    public class IfcPixelTexture : IfcSurfaceTexture
    {
        public IfcInteger Width { get; set; }
        public IfcInteger Height { get; set; }
        public IfcInteger ColourComponents { get; set; }
        public List<EbInstanceModel.STRING> Pixel { get; set; } = new List<EbInstanceModel.STRING>();
    }
}
